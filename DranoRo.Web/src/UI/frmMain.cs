/*
 * Builds the browser's main window at a 1000×560 client size, adding the shared on-screen keyboard
 * docked to the bottom but hidden, and the shared toolbar, which docks itself at the top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DranoRo.Web.UI
{
    /// <summary>
    /// 浏览器主窗口：上方工具栏，下方屏幕键盘(启动时隐藏)
    /// </summary>
    public class frmMain : Form
    {
        public frmMain()
        {
            Text = "DranoRo.Web";
            ClientSize = new Size(1000, 560);
            frmKeyBoard.Instance.Dock = DockStyle.Bottom;
            frmKeyBoard.Instance.Visible = false;
            Controls.Add(frmKeyBoard.Instance);
            Controls.Add(frmTool.Instance);
        }
    }
}
