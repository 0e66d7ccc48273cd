/*
 * A combo box that, after normal handling of each window message, passes the message and its
 * current size to a BorderDrawer; setting BorderColor stores the color in that drawer and
 * repaints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    public class ExComboBox : ComboBox
    {
        private BorderDrawer borderDrawer = new BorderDrawer();

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            borderDrawer.DrawBorder(ref m, this.Width, this.Height);
        }

        public Color BorderColor
        {
            get { return borderDrawer.BorderColor; }
            set
            {
                borderDrawer.BorderColor = value;
                this.Invalidate();
            }
        }
    }
}
