using System.Windows.Forms;

namespace DranoRo.Web.UI
{
    /// <summary>
    /// 退出窗口
    /// </summary>
    public class frmClose : Form
    {
        /// <summary>
        /// Created once when the class is first used, then shared by every caller.
        /// </summary>
        public static readonly frmClose Instance = new frmClose();

        private frmClose()
        {
            Text = "退出";
        }
    }
}
