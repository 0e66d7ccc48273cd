/*
 * Draws a one-pixel solid border around a window from its message handling: DrawBorder is meant to
 * receive each message a control gets and acts only on non-client paint, erase-background and
 * paint messages.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
namespace Elremex.UI
{
    public class BorderDrawer
    {
        private Color borderColor = Color.FromArgb(60, 157, 255);
        private bool _ShowBorder = true;

        public bool ShowBorder
        {
            get { return _ShowBorder; }
            set { _ShowBorder = value; }
        }
        [DllImport("user32.dll")]
        static extern IntPtr GetWindowDC(IntPtr hWnd);
        private static int WM_NCPAINT = 0x85;
        private static int WM_ERASEBKGND = 0x14;
        private static int WM_PAINT = 0x0F;
        public void DrawBorder(ref Message message, int width, int height)
        {
            try
            {
                // With ShowBorder off nothing is drawn and the message is left unchanged.
                if (!ShowBorder)
                    return;
                if (message.Msg == WM_NCPAINT || message.Msg == WM_ERASEBKGND || message.Msg == WM_PAINT)
                {
                    // GetWindowDC covers the whole window including its non-client area, so the
                    // rectangle from (0,0) traces the outer edge only when width and height are
                    // the window's full size.
                    IntPtr hDC = GetWindowDC(message.HWnd);
                    if (hDC != IntPtr.Zero)
                    {
                        using (Graphics g = Graphics.FromHdc(hDC))
                        {
                            Rectangle region = new Rectangle(0, 0, width, height);
                            ControlPaint.DrawBorder(g, region, borderColor, ButtonBorderStyle.Solid);
                            // Result is set to 1 after drawing, and the empty catch swallows any
                            // exception in the method so painting never throws from here.
                            message.Result = (IntPtr)1;
                            ReleaseDC(message.HWnd, hDC);
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value;}
        }
        [DllImport("user32.dll")]
        static extern IntPtr GetDCEx(IntPtr hwnd, IntPtr hrgnclip, UInt32 fdwOptions);

        [DllImport("user32.dll")]
        static extern int ReleaseDC(IntPtr hwnd, IntPtr hDC);
    }
}
