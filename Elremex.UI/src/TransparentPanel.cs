/*
 * A panel that paints a semi-transparent fill, and optional text, over whatever lies behind it.
 * The Opaque style stops WinForms from painting a background, so only OnPaint draws. Changing the
 * colour or the opacity invalidates the parent's area under the panel, so the area behind is
 * repainted before the panel. Normally the back and fill colours are drawn with an alpha taken
 * from Opacity. With drag set, the code instead blends each colour with the parent's BackColor
 * itself and paints the result fully opaque.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 半透明Panel控件
    /// </summary>
    public class TransparentPanel : System.Windows.Forms.Panel
    {
        private string m_strInfo;
        private Color fillColor = Color.White;
        /// <summary>
        /// Opacity as a percentage, 50 by default; values outside 1..100 are clamped when read.
        /// </summary>
        private int opacity = 50;
        /// <summary>
        /// Switches OnPaint to the self-blended, fully opaque mode.
        /// </summary>
        public bool drag;
        public bool enab;
        /// <summary>
        /// A working value recomputed on every paint, 0..255 from Opacity; drag mode overwrites it
        /// with 255.
        /// </summary>
        private int alpha;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TransparentPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // With Opaque set, WinForms skips erasing the background, so the pixels beneath stay
            // visible under the alpha fills.
            SetStyle(ControlStyles.Opaque, true);
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 显示标记
        /// </summary>
        /// <param name="strInfo"></param>
        public void ShowInfo(string strInfo)
        {
            m_strInfo = strInfo;
            // Invalidate makes the new text appear on the next paint; a null or empty string draws
            // no text.
            Invalidate();
        }

        /// <summary>
        /// 测试函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelEx_MouseEnter(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// 填充色
        /// </summary>
        public Color FillColor
        {
            get { return fillColor; }
            set
            {
                fillColor = value;
                if (this.Parent != null)
                {
                    // Invalidating the parent's rectangle with its children included repaints what
                    // lies behind the panel, then the panel, so old alpha layers do not pile up.
                    this.Parent.Invalidate(this.Bounds, true);
                }
            }
        }

        /// <summary>
        /// 不透明度
        /// </summary>
        public int Opacity
        {
            get
            {
                // The clamp writes back into the field; e.g. setting 150 reads back as 100, and
                // setting -5 reads back as 1.
                if (opacity > 100)
                {
                    opacity = 100;
                }
                else if (opacity < 1)
                {
                    opacity = 1;
                }
                return opacity;
            }
            set
            {
                opacity = value;
                if (this.Parent != null)
                {
                    this.Parent.Invalidate(this.Bounds, true);
                }
            }
        }

        /// <summary>
        /// Painting
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            Color cl = this.Parent.BackColor;
            // Integer math; e.g. Opacity 50 gives 12750 / 100 = 127.
            alpha = Opacity * 255 / 100;
            Brush fillBrush;
            Brush backBrush;
            if (drag)
            {
                Color fillBlend;
                Color backBlend;
                if (this.BackColor != Color.Transparent)
                {
                    // Per-channel blend over the parent colour; e.g. BackColor R 200 over parent R
                    // 100 at alpha 127 gives 200*127/255 = 99 plus 100*128/255 = 50, so 149.
                    int r = (this.BackColor.R * alpha / 255) + cl.R * (255 - alpha) / 255;
                    int g = (this.BackColor.G * alpha / 255) + cl.G * (255 - alpha) / 255;
                    int b = (this.BackColor.B * alpha / 255) + cl.B * (255 - alpha) / 255;
                    backBlend = Color.FromArgb(r, g, b);
                }
                else
                {
                    backBlend = cl;
                }
                if (fillColor != Color.Transparent)
                {
                    int r = (fillColor.R * alpha / 255) + cl.R * (255 - alpha) / 255;
                    int g = (fillColor.G * alpha / 255) + cl.G * (255 - alpha) / 255;
                    int b = (fillColor.B * alpha / 255) + cl.B * (255 - alpha) / 255;
                    fillBlend = Color.FromArgb(r, g, b);
                }
                else
                {
                    // A transparent fill reuses the background blend, so drag mode still paints a
                    // solid colour.
                    fillBlend = backBlend;
                }
                alpha = 255;
                fillBrush = new SolidBrush(Color.FromArgb(alpha, fillBlend));
                backBrush = new SolidBrush(Color.FromArgb(alpha, backBlend));
            }
            else
            {
                fillBrush = new SolidBrush(Color.FromArgb(alpha, fillColor));
                backBrush = new SolidBrush(Color.FromArgb(alpha, this.BackColor));
            }
            // The background is painted only when BackColor is not Transparent, or always in drag
            // mode; BackColor starts Transparent, so by default only the fill is drawn.
            if (this.BackColor != Color.Transparent | drag)
            {
                graph.FillRectangle(backBrush, rect);
            }
            // The fill colour is painted over the background at the panel's opacity.
            if (fillColor != Color.Transparent | drag)
            {
                graph.FillRectangle(fillBrush, rect);
            }
            if (m_strInfo != null && m_strInfo.Length > 0)
            {
                using (Brush textBrush = new SolidBrush(this.ForeColor))
                    graph.DrawString(m_strInfo, this.Font, textBrush, 10, 10);
            }
            fillBrush.Dispose();
            backBrush.Dispose();
            base.OnPaint(e);
        }

        /// <summary>
        /// BackColorChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBackColorChanged(EventArgs e)
        {
            if (this.Parent != null)
            {
                this.Parent.Invalidate(this.Bounds, true);
            }
            base.OnBackColorChanged(e);
        }

        /// <summary>
        /// ParentBackColorChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            // Drag-mode blends depend on the parent's BackColor, so a change there needs a
            // repaint.
            this.Invalidate();
            base.OnParentBackColorChanged(e);
        }
    }
}
