/*
 * A borderless, topmost wait box, centered on the screen, that shows a message. Through
 * showWaitting it can run a loading action on a background thread while it is shown modally. The
 * action starts from the VisibleChanged handler once the dialog appears. When the action ends, the
 * thread posts a DialogResult back to the UI thread, which closes the dialog and lets showWaitting
 * rethrow any captured error or else run finish. Messages published through ProcessEvent replace
 * the text, from any thread.
 */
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
            VisibleChanged += frmProcess_VisibleChanged;
            EventAggregator.Instance.GetEvent<ProcessEvent>().Subscribe(showMsg);
        }

        public void showWaitting(string msg, Action loading, Action finish)
        {
            lbMsg.Text = msg;
            // Without a loading action, the box is shown modelessly, finish is skipped, and only
            // hideWaitting hides it again.
            if (loading == null)
            {
                Show();
                return;
            }
            if (Visible)
            {
                // 等待框已显示：在当前线程直接执行加载过程
                loading();
            }
            else
            {
                this.loading = loading;
                error = null;
                ShowDialog();
                if (error != null)
                {
                    // Rethrows the background thread's exception on the caller with its original
                    // stack trace, so finish does not run.
                    ExceptionDispatchInfo.Capture(error).Throw();
                }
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

        private void frmProcess_VisibleChanged(object sender, EventArgs e)
        {
            if (loading == null || !Visible) return;
            var action = loading;
            // Clearing the field before starting the thread means later VisibleChanged events
            // start nothing.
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
                BeginInvoke(new Action(() => DialogResult = DialogResult.OK));
            }) { IsBackground = true }.Start();
        }

        private void showMsg(string msg)
        {
            // BeginInvoke cannot post before the window handle exists, so such messages are
            // dropped.
            if (!IsHandleCreated) return;
            BeginInvoke(new Action(() => lbMsg.Text = msg));
        }
    }
}
