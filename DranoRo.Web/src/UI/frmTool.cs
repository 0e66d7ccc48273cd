/*
 * A 50-pixel toolbar docked at the top, kept as one shared instance, whose only button shows the
 * shared on-screen keyboard. initTool re-enables the toolbar and shows it, while disableTool only
 * disables it and leaves its visibility as it is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elremex.UI;

namespace DranoRo.Web.UI
{
    /// <summary>
    /// 工具栏：键盘按钮打开屏幕键盘
    /// </summary>
    public class frmTool : UserControl
    {
        public static readonly frmTool Instance = new frmTool();

        private ExButton btKeyBoard = new ExButton();

        private frmTool()
        {
            Height = 50;
            Dock = DockStyle.Top;
            BackColor = Color.FromArgb(0, 138, 255);
            btKeyBoard.Text = "键盘";
            btKeyBoard.Name = "btKeyBoard";
            btKeyBoard.Location = new Point(10, 8);
            btKeyBoard.Click += btKeyBoard_Click;
            Controls.Add(btKeyBoard);
        }

        private void btKeyBoard_Click(object sender, EventArgs e)
        {
            frmKeyBoard.Instance.showControl();
        }

        /// <summary>
        /// Showing also brings the toolbar to the front of its parent's z-order; hiding leaves that
        /// order untouched.
        /// </summary>
        public void hideOrShow(bool show)
        {
            Visible = show;
            if (show) BringToFront();
        }

        /// <summary>
        /// 恢复可用并显示
        /// </summary>
        public void initTool()
        {
            Enabled = true;
            hideOrShow(true);
        }

        /// <summary>
        /// 显示但不可用
        /// </summary>
        public void disableTool()
        {
            Enabled = false;
        }
    }
}
