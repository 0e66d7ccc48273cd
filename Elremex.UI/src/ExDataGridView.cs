/*
 * A grid view that, after normal handling of each window message, passes the message and its
 * current size to a BorderDrawer. ShowBorder and BorderColor read and write that drawer's
 * settings, and each setter repaints the grid so the change appears at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    public class ExDataGridView : DataGridView
    {
        private BorderDrawer borderDrawer = new BorderDrawer();

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            borderDrawer.DrawBorder(ref m, this.Width, this.Height);
        }

        public bool ShowBorder
        {
            get { return borderDrawer.ShowBorder; }
            set
            {
                borderDrawer.ShowBorder = value;
                this.Invalidate();
            }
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
