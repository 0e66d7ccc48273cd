/*
 * Draws a panel with a filled title strip across its top and a caption inside that strip. The
 * strip colour is held in a cached brush that the constructor builds and TitleColor rebuilds,
 * while the text brush is created fresh on every paint. The setters for Title, font, text colour
 * and height only store their values and do not invalidate, so their changes appear on the next
 * repaint.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Elremex.UI
{
    public class ZTitlePanel : Panel
    {
        private Brush brush;

        private string title = "标题";
        private Color foreColor = Color.White;
        private Font titleFont = new Font("微软雅黑", 10);
        private int titleHeight = 30;
        private Color titleColor = Color.LightGray;

        public ZTitlePanel()
        {
            brush = new SolidBrush(titleColor);
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [Category("标题面板")]
        [Description("标题颜色")]
        public Color TitlePanelForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        [Category("标题面板")]
        [Description("标题字体")]
        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }

        public int TitleHeight
        {
            get { return titleHeight; }
            set { titleHeight = value; }
        }

        public Color TitleColor
        {
            get { return titleColor; }
            set
            {
                titleColor = value;
                // OnPaint fills with this cached brush, not titleColor, so it must be rebuilt
                // whenever the colour changes; the old one is released.
                brush.Dispose();
                brush = new SolidBrush(titleColor);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The strip spans the full width from the top. On a 200-wide panel with the default
            // height of 30, it covers 0,0 to 200,30.
            RectangleF rect = new RectangleF(0, 0, this.Width, titleHeight);
            e.Graphics.FillRectangle(brush, rect);
            // The text box starts 10 pixels in and is TitleHeight tall. LineAlignment centres the
            // text vertically inside the strip, and its horizontal alignment stays at the default.
            using (Brush textBrush = new SolidBrush(foreColor))
            using (StringFormat format = new StringFormat() { LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(title,titleFont, textBrush, new Rectangle(10, 0, this.Width, TitleHeight), format);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                brush.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
