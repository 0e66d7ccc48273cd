/*
 * A vertical navigation bar that lays out NavBarItem controls in a fill-docked flow panel. The
 * items live in _MenuItems, and EditControl is installed as that list's ChangeAction. On add,
 * EditControl gives each item the panel width, this control as owner and menuClick as its click
 * callback. At most one item is tracked as open, in currentBt. Clicking a different item closes
 * the previous one and opens the new one. An item with no sub-items also raises MenuItemClick with
 * itself as sender. On Load, items already marked Open are routed through the same click path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DalsaVo.Collects;

namespace Elremex.UI.NavControl
{
    /// <summary>
    /// 导航条总控件
    /// </summary>
    public partial class NavBarControl : UserControl
    {
        /// <summary>
        /// currentBt is null until the first click or Load, and after that it always holds the one
        /// open item.
        /// </summary>
        ElremexList<NavBarItem> _MenuItems = new ElremexList<NavBarItem>();
        NavBarItem currentBt;
        public NavBarControl()
        {
            InitializeComponent();
            // Set after InitializeComponent because EditControl uses exFlowLayoutPanel1, which has
            // to exist first.
            _MenuItems.ChangeAction = EditControl;
        }

        //按钮 点击事件
        public event EventHandler MenuItemClick;

        /// <summary>
        /// The item is passed as sender and the EventArgs is null, so handlers must read the item
        /// from sender.
        /// </summary>
        public void menuItemClick(NavBarItem bt)
        {
            if (MenuItemClick != null)
            {
                MenuItemClick(bt, null);
            }
        }

        //获取点击按钮读取并显示对应信息
        private void menuClick(NavBarItem bt)
        {
            // Clicking the item that is already current does nothing. It stays open and
            // MenuItemClick is not raised again. Items that have sub-items only open and never
            // raise the event.
            if (currentBt != null)
            {
                if (bt != currentBt)
                {
                    currentBt.Open = false;
                    currentBt = bt;
                    currentBt.Open = true;
                    if (currentBt.Items.Count == 0)
                    {
                        menuItemClick(bt);
                    }
                }

            }
            else
            {
                currentBt = bt;
                currentBt.Open = true;
                if (currentBt.Items.Count == 0)
                {
                    menuItemClick(bt);
                }
            }
        }

        //配置控件
        private void EditControl(bool add, NavBarItem item)
        {
            // Called with add=true or false and the item. Removal only takes the item off the
            // panel and leaves its owner and callback set.
            if (add)
            {
                item.MenuWidth = this.exFlowLayoutPanel1.Width;
                item.owner = this;
                item.MenuCLick = menuClick;
                this.exFlowLayoutPanel1.Controls.Add(item);
            }
            else
            {
                this.exFlowLayoutPanel1.Controls.Remove(item);
            }
            this.Invalidate();
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElremexList<NavBarItem> MenuItems
        {
            get
            {
                return _MenuItems;
            }
            set
            {
                // The old items leave the panel; the new ones are wired up as if added one by one.
                foreach (var item in _MenuItems)
                    EditControl(false, item);
                _MenuItems = value;
                _MenuItems.ChangeAction = EditControl;
                foreach (var item in _MenuItems)
                    EditControl(true, item);
            }
        }

        /// <summary>
        /// Each paint resets every item to the control's width and adds it to the panel again.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in _MenuItems)
            {
                item.MenuWidth = this.Width;
                exFlowLayoutPanel1.Controls.Add(item);
            }
        }

        /// <summary>
        /// The panel is docked Fill, so its size follows the control, and every item is resized to
        /// the control's width.
        /// </summary>
        private void exFlowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            foreach (var item in _MenuItems)
            {
                item.MenuWidth = this.Width;
            }
        }

        /// <summary>
        /// If several items are marked Open, each one goes through menuClick in turn. Each closes
        /// the one before, so the last becomes currentBt and is the only one left open.
        /// </summary>
        private void NavBarControl_Load(object sender, EventArgs e)
        {
            foreach (var item in _MenuItems)
            {
                if (item.Open)
                {
                    menuClick(item);
                }
            }
        }
    }
}
