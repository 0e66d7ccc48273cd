/*
 * Model for a standard TabControl: createController makes a new control and runs getLayout on it
 * to apply the stored layout, and background images are marked as settable.
 */
using System;
using System.Windows.Forms;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 选项卡控件参数
    /// </summary>
    [Serializable]
    public class TabControlInfo : ControlInfo
    {
        /// <summary>
        /// 创建TabControl
        /// </summary>
        /// <returns></returns>
        public override Control createController()
        {
            TabControl bt = new TabControl();
            this.getLayout(bt);

            return bt;
        }

        /// <summary>
        /// 这里设置为true
        /// </summary>
        public override bool canSetupBackGroundImage
        {
            get
            {
                return true;
            }
        }
    }

}
