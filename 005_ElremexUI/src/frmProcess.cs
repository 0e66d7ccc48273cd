using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DalsaVo.Events;
using Elremex.UI.Event;

namespace Elremex.UI
{
    /// <summary>
    /// 等待框：显示提示信息，在后台线程执行加载过程，完成后关闭并执行完成动作；显示ProcessEvent发布的信息
    /// </summary>
    public class frmProcess : Form
    {
        private Label lbMsg = new Label();
        private Action loading;
        private Exception error;

        public frmProcess()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(300, 80);
            BackColor = Color.White;
            lbMsg.Dock = DockStyle.Fill;
            lbMsg.TextAlign = ContentAlignment.MiddleCenter;
            lbMsg.Font = new Font("微软雅黑", 12f);
            Controls.Add(lbMsg);
            Shown += frmProcess_Shown;
            EventAggregator.Instance.GetEvent<ProcessEvent>().Subscribe(showMsg);
        }

        public void showWaitting(string msg, Action loading, Action finish)
        {
            lbMsg.Text = msg;
            if (loading == null)
            {
                Show();
                return;
            }
            this.loading = loading;
            error = null;
            ShowDialog();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            if (finish != null)
            {
                finish();
            }
        }

        public void hideWaitting()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(hideWaitting));
            else
                Hide();
        }

        private void frmProcess_Shown(object sender, EventArgs e)
        {
            if (loading == null) return;
            var action = loading;
            loading = null;
            new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                BeginInvoke(new Action(Close));
            }) { IsBackground = true }.Start();
        }

        private void showMsg(string msg)
        {
            if (!IsHandleCreated) return;
            BeginInvoke(new Action(() => lbMsg.Text = msg));
        }
    }
}
