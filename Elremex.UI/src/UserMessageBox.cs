using System;
using System.Windows.Forms;
using DalsaVo.Events;
using Elremex.UI.Event;

namespace Elremex.UI
{
    /// <summary>
    /// 信息提示框
    /// </summary>
    public class UserMessageBox
    {
        #region 加载过程

        static frmProcess process;
        static UserMessageBox()
        {
            // A single waiting form shared by all calls. It is created on whichever thread first
            // touches this class.
            process = new frmProcess();
        }
        //创建进度条
        public static void showWaiting(Action loadingAction = null, string msg = "加载中,请稍等...", Action _finish = null)
        {
            // The two waiting overloads differ only in parameter order. Both pass the message,
            // work and completion action through unchanged.
            process.showWaitting(msg, loadingAction, _finish);
        }

        public static void showWaitingFinishedAction(Action loadingAction = null, Action _finish = null, string msg = "加载中,请稍等...")
        {
            process.showWaitting(msg, loadingAction, _finish);

        }

        public static void hideWaiting()
        {
            process.hideWaitting();
        }

        public static void showProcessMsg(string msg)
        {
            // The text goes out as a ProcessEvent and reaches only its subscribers.
            EventAggregator.Instance.GetEvent<ProcessEvent>().Publish(msg);
        }
        #endregion

        #region 系统提示信息
        /// <summary>
        /// 系统提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        public static DialogResult Info(string msg)
        {
            // Uses the default caption "系统提示". Warning defaults to "系统警示".
            return Info(msg, "系统提示");
        }

        /// <summary>
        /// 系统提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Info(string msg, string caption)
        {
            return Message(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 系统提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        public static DialogResult Warning(string msg)
        {
            return Warning(msg, "系统警示");
        }

        /// <summary>
        /// 系统提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Warning(string msg, string caption)
        {
            return Message(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 系统提示信息
        /// </summary>
        /// <param name="owner">MessageBoxd的拥有者</param>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Info(IWin32Window owner, string msg, string caption)
        {
            return Message(owner, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 系统提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        public static DialogResult Info(IWin32Window owner, string msg)
        {
            return Info(owner, msg, "系统提示");
        }
        #endregion

        #region 系统错误提示信息
        /// <summary>
        /// 系统错误提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        public static DialogResult Error(string msg)
        {
            return Error(msg, "系统提示");
        }

        /// <summary>
        /// 系统错误提示信息
        /// </summary>
        /// <param name="owner">MessageBoxd的拥有者</param>
        /// <param name="msg">提示信息</param>
        public static DialogResult Error(IWin32Window owner, string msg)
        {
            return Error(owner, msg, "系统提示");
        }

        /// <summary>
        /// 系统错误提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Error(string msg, string caption)
        {
            return Message(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 系统错误提示信息
        /// </summary>
        /// <param name="owner">MessageBoxd的拥有者</param>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Error(IWin32Window owner, string msg, string caption)
        {
            return Message(owner, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 系统确认访问
        /// <summary>
        /// 系统确认信息
        /// </summary>
        /// <param name="msg">提示信息</param>

        public static bool Confirm(string msg, params object[] parms)
        {
            // msg is a composite format string. Literal braces must be doubled, and a placeholder
            // index beyond parms throws FormatException. Only Yes returns true.
            return Inquery(string.Format(msg, parms), "系统提示") == DialogResult.Yes;
        }
        /// <summary>
        /// 系统访问提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        public static DialogResult Inquery(string msg)
        {
            return Inquery(msg, "系统提示");
        }
        /// <summary>
        /// 系统访问提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Inquery(string msg, string caption)
        {
            // YesNo with a question icon, so the result is Yes or No.
            return Message(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// 系统访问提示信息
        /// </summary>
        /// <param name="owner">MessageBoxd的拥有者</param>
        /// <param name="msg">提示信息</param>
        public static DialogResult Inquery(IWin32Window owner, string msg)
        {
            return Inquery(owner, msg, "系统提示");
        }
        /// <summary>
        /// 系统访问提示信息
        /// </summary>
        /// <param name="owner">MessageBoxd的拥有者</param>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        public static DialogResult Inquery(IWin32Window owner, string msg, string caption)
        {
            return Message(owner, msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 系统提示框
        /// <summary>
        /// 系统提示框
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        /// <param name="bt">按钮</param>
        /// <param name="icon">图标</param>
        public static DialogResult Message(string msg, string caption, MessageBoxButtons bt, MessageBoxIcon icon)
        {
            // Blocks until the user closes the box. No owner is given.
            return MessageBox.Show(msg, caption, bt, icon);
        }
        /// <summary>
        /// 系统提示框
        /// </summary>
        /// <param name="owner">MessageBoxd的拥有者</param>
        /// <param name="msg">提示信息</param>
        /// <param name="caption">标题</param>
        /// <param name="bt">按钮</param>
        /// <param name="icon">图标</param>
        public static DialogResult Message(IWin32Window owner, string msg, string caption, MessageBoxButtons bt, MessageBoxIcon icon)
        {
            // Modal to owner. Blocks until closed.
            return MessageBox.Show(owner, msg, caption, bt, icon);
        }
        #endregion
    }
}
