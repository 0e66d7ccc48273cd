/*
 * Three serializable ControlInfo kinds, each of which builds a fresh item control with empty or
 * zero constructor arguments, hands it to the inherited getLayout and reports that a background
 * image can be set. The store kind also carries a title font: setLayout reads it from an existing
 * BCStoreItem, and createController puts it back on the new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 充值金额块
    /// </summary>
    [Serializable]
    public class BcCountItemControlInfo : ControlInfo
    {
        public override bool canSetupBackGroundImage { get { return true; } }

        public override Control createController()
        {
            BCCountItem item = new BCCountItem(0, null);
            getLayout(item);
            return item;
        }
    }

    /// <summary>
    /// 角色块
    /// </summary>
    [Serializable]
    public class BcRoleItemControlInfo : ControlInfo
    {
        public override bool canSetupBackGroundImage { get { return true; } }

        public override Control createController()
        {
            BCRoleItem item = new BCRoleItem("", 0, null);
            getLayout(item);
            return item;
        }
    }

    /// <summary>
    /// 商品块，titleFont为名称的字体
    /// </summary>
    [Serializable]
    public class BcStoreItemControlInfo : ControlInfo
    {
        public override bool canSetupBackGroundImage { get { return true; } }

        public Font titleFont { get; set; }

        /// <summary>
        /// Records the title font only when the control is a BCStoreItem; for any other control,
        /// titleFont keeps its previous value.
        /// </summary>
        public override void setLayout(Control bt)
        {
            base.setLayout(bt);
            BCStoreItem item = bt as BCStoreItem;
            if (item != null)
            {
                titleFont = item.titleFont;
            }
        }

        public override Control createController()
        {
            BCStoreItem item = new BCStoreItem("", "", null, 0);
            getLayout(item);
            // A null titleFont leaves the new item with the font it was constructed with.
            if (titleFont != null)
            {
                item.titleFont = titleFont;
            }
            return item;
        }
    }
}
