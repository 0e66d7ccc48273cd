/*
 * A Panel whose border is drawn by a BorderDrawer after the base window procedure handles each
 * message; setting BorderColor updates the drawer and invalidates the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    public class ExPanel : Panel
    {
        private BorderDrawer borderDrawer = new BorderDrawer();

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Runs after base.WndProc so the drawer works on a message the panel has already
            // processed, using the current size.
            borderDrawer.DrawBorder(ref m, this.Width, this.Height);
        }

        [Description("边框颜色")]
        [Category("elremex")]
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
