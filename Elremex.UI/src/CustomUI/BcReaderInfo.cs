/*
 * A user control that, after its normal painting, draws a solid one-pixel border around its client
 * area in borderColor and repaints whenever that color is set. keyBackColor and valueBackColor are
 * only stored here, and the Basic subclass adds nothing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    /// <summary>
    /// 读者信息：键、值两种背景色，带边框
    /// </summary>
    public class BcReaderInfo : UserControl
    {
        private Color _borderColor = Color.FromArgb(60, 157, 255);

        public Color keyBackColor { get; set; }

        public Color valueBackColor { get; set; }

        public Color borderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, _borderColor, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>
    /// 读者基本信息
    /// </summary>
    public class BcReaderInfoBasic : BcReaderInfo
    {
    }
}
