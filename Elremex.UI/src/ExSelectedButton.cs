/*
 * An unselectable NavBarButton that, on each click, runs the base click handling and then the
 * CheckedChanged callback if one is set; Checked itself is not touched here.
 */
using System;
using Elremex.UI.NavControl;

namespace Elremex.UI
{
    /// <summary>
    /// 选中/未选中两种图片的按钮；单击时调用CheckedChanged，Checked由调用者设置，设置时不调用CheckedChanged
    /// </summary>
    public class ExSelectedButton : NavBarButton
    {
        public ExSelectedButton()
            : base()
        {
            Selectable = false;
        }

        public Action CheckedChanged { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (CheckedChanged != null)
            {
                CheckedChanged();
            }
        }
    }
}
