/*
 * TextBox that passes every window message, after the base handling, to a BorderDrawer along with
 * the current width and height; the BorderDrawer also holds the border color.
 */
using System.Drawing;

namespace Elremex.UI.CustomUI
{
    using System.Windows.Forms;

    public class TextBoxWithBorder : TextBox
    {
        private BorderDrawer borderDrawer = new BorderDrawer();

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            this.borderDrawer.DrawBorder(ref m, this.Width, this.Height);
        }
        public Color BorderColor
        {
            get
            {
                return this.borderDrawer.BorderColor;
            }
            set
            {
                this.borderDrawer.BorderColor = value;
                // Invalidate repaints the control so the new color shows at once.
                Invalidate();
            }
        }
    }
}
