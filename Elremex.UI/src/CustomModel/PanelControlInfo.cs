/*
 * Model for a plain Panel: createController builds the panel and applies the stored layout through
 * getLayout, and both background image and back color are reported as settable.
 */
using System;
using System.Windows.Forms;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class PanelControlInfo : ControlInfo
    {
        /// <summary>
        /// 创建面板
        /// </summary>
        /// <returns></returns>
        public override Control createController()
        {
            Panel pb = new Panel();
            this.getLayout(pb);
            return pb;
        }



        public override bool canSetupBackGroundImage
        {
            get
            {
                return true;
            }
        }
        public override bool canSetupBackColor
        {
            get
            {
                return true;
            }

            // Assigned values are discarded; the getter returns true whatever is set.
            set
            {
            }
        }
    }

}
