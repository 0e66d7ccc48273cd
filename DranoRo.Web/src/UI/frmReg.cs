/*
 * A titled registration window; the private constructor makes the static Instance the only one.
 */
using System.Windows.Forms;

namespace DranoRo.Web.UI
{
    /// <summary>
    /// 注册窗口
    /// </summary>
    public class frmReg : Form
    {
        public static readonly frmReg Instance = new frmReg();

        private frmReg()
        {
            Text = "注册";
        }
    }
}
