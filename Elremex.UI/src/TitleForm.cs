/*
 * A borderless base form with a title panel docked along its top. The constructor hands the panel
 * this form, so the panel can drag and close it. Title and TitleFont pass straight through to the
 * panel, and OnPaint draws a one-pixel grey border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 职权里窗体基类
    /// </summary>
    public partial class TitleForm : Form
    {
        public TitleForm()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the designer code sets parent to
            // null.
            tiltePanel1.parent = this;
        }

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string Title
        {
            get { return tiltePanel1.Title; }
            set { tiltePanel1.Title = value; }
        }

        public Font TitleFont
        {
            get { return tiltePanel1.TitleFont; }
            set { tiltePanel1.TitleFont = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g;
            g = this.CreateGraphics();
            using (Pen p1 = new Pen(Color.FromArgb(255, 195, 195, 195), 1))//边框色
                g.DrawRectangle(p1, 0, 0, this.Width - 1, this.Height - 1);
            g.Dispose();
        }
    }
}
