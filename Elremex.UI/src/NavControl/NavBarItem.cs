/*
 * Builds one collapsible node of a navigation tree: a header NavBarButton on top and a flow panel
 * below that holds child NavBarItem nodes. Items reports changes to EditControl through its
 * ChangeAction. EditControl sizes the child, links it to this node and, outside design mode, to
 * the owner and to this node's menuClick. A header click goes to the parent's menuClick, which
 * closes the open sibling and opens the clicked one. Opening a node opens its first child in turn,
 * down to a leaf reported to the owner. Heights are summed by refreshHeight and passed up through
 * every ancestor.
 */
using DalsaVo.Collects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Elremex.UI.NavControl
{
    public partial class NavBarItem : UserControl
    {
        public NavBarItem()
        {
            this.InitializeComponent();
            this.Margin = new Padding(0);
            // This must come before any change to Items, or children added earlier would get no
            // size, parent link or click handler.
            this._Items.ChangeAction = EditControl;
            _Menu = this.navBarButton1;
            // The item starts collapsed: the control, the stored menu height and the computed
            // height all take the header's height, so the designer's 175×225 becomes 175×40.
            _menuHeight = height = this.Height = _Menu.Height;
            _text = _Menu.Text;
        }
        string _text;
        int _menuHeight;
        NavBarButton _Menu;
        /// <summary>
        /// This is the last total refreshHeight computed while the item was open. It is not updated
        /// while the item is closed, so it can exceed the current Height.
        /// </summary>
        int height;

        /// <summary>
        /// Setting this image or the unchecked one also resets this control's own BackgroundImage
        /// to whichever of the two matches the header's current Checked state.
        /// </summary>
        public Image ExCheckedBackgroundImage
        {
            get
            {
                return _Menu.ExCheckedBackgroundImage;
            }
            set
            {
                _Menu.ExCheckedBackgroundImage = value;
                if (_Menu.Checked)
                {
                    this.BackgroundImage = _Menu.ExCheckedBackgroundImage;
                }
                else
                    this.BackgroundImage = _Menu.ExUnCheckedBackgroundImage;
            }
        }
        public Image ExHoverBackgroundImage
        {
            get
            {
                return _Menu.ExHoverBackgroundImage;
            }
            set
            {
                _Menu.ExHoverBackgroundImage = value;
            }
        }
        public Image ExUnCheckedBackgroundImage
        {
            get
            {
                return _Menu.ExUnCheckedBackgroundImage;
            }
            set
            {
                _Menu.ExUnCheckedBackgroundImage = value;
                if (_Menu.Checked)
                {
                    this.BackgroundImage = _Menu.ExCheckedBackgroundImage;
                }
                else
                    this.BackgroundImage = _Menu.ExUnCheckedBackgroundImage;
            }
        }
        /// <summary>
        /// The colour is also copied to this control's BackColor; the hover and active colours
        /// below reach only the header.
        /// </summary>
        public Color ExBackColor
        {
            get
            {
                return _Menu.ExBackColor;
            }
            set
            {
                _Menu.ExBackColor = value;
                this.BackColor = _Menu.ExBackColor;
            }
        }
        public Color ExForeColor
        {
            get
            {
                return _Menu.ExForeColor;
            }
            set
            {
                _Menu.ExForeColor = value;
                this.ForeColor = _Menu.ExForeColor;
            }
        }
        public Color ExHoverBackColor
        {
            get
            {
                return _Menu.ExHoverBackColor;
            }
            set
            {
                _Menu.ExHoverBackColor = value;
            }
        }
        public Color ExHoverForeColor
        {
            get
            {
                return _Menu.ExHoverForeColor;
            }
            set
            {
                _Menu.ExHoverForeColor = value;
            }
        }
        public Color ExActiveBackColor
        {
            get
            {
                return _Menu.ExActiveBackColor;
            }
            set
            {
                _Menu.ExActiveBackColor = value;
            }
        }
        public Color ExActiveForeColor
        {
            get
            {
                return _Menu.ExActiveForeColor;
            }
            set
            {
                _Menu.ExActiveForeColor = value;
            }
        }
        NavBarControl _owner;
        /// <summary>
        /// Passed on to the children already added, so a menu built from the bottom up reports
        /// to the control it ends up in.
        /// </summary>
        internal NavBarControl owner
        {
            get { return _owner; }
            // Each child's setter repeats this, so one assignment reaches the whole subtree.
            set
            {
                _owner = value;
                if (!this.DesignMode)
                {
                    foreach (var item in _Items)
                        item.owner = value;
                }
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MenuText
        {
            get
            {
                return this._text.Trim();
            }
            // The getter trims, so padding added here never comes back out of MenuText.
            // HasChildren is the Control property that counts child controls, not Items.
            set
            {
                _text = value;
                if (this.HasChildren)
                    _Menu.Text = string.Format("        {0}", value);
                else
                    _Menu.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int MenuHeight
        {
            get
            {
                return _menuHeight;
            }
            // Children take the value as their Height, not as their MenuHeight. The next time a
            // child recomputes its height, that overwrites the value.
            set
            {
                _menuHeight = value;
                _Menu.Height = value;
                foreach (NavBarItem item in Items)
                {
                    item.Height = value;
                }
            }
        }

        /// <summary>
        /// EditControl sets this when the item is added to another item's Items. It stays null for
        /// a top-level item, where height changes stop rising.
        /// </summary>
        NavBarItem parent;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MenuWidth
        {
            get
            {
                return this.Width;
            }
            // The setter recurses through MenuWidth, so every descendant gets the same width.
            set
            {
                this.Width = value;
                foreach (NavBarItem item in Items)
                {
                    item.MenuWidth = value;
                }
            }
        }

        [Browsable(true), Description("当前菜单")]
        public NavBarButton Menu
        {
            get
            {
                return _Menu;
            }
        }

        [Browsable(true), Description("是否打开")]
        public bool Open
        {
            get
            {
                return _Menu.Checked;
            }
            // Opening cascades. Example: with children A (holding A1 and A2) and B, opening leaves
            // A and A1 open, reports A1 to the owner, and closes B and A2.
            set
            {
                _Menu.Checked = value;
                if (Open && this.Items.Count > 0)
                {
                    currentBt = Items[0];
                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (i == 0)
                        {
                            setCurrnet(Items[0]);
                        }
                        else
                            Items[i].Open = false;
                    }
                    if (parent != null)
                    {
                        refreshParentHeight();
                    }
                }
                // Closing changes no heights here; the item collapses when refreshHeight runs on
                // the next paint.
                Invalidate();
            }
        }

        private DalsaVo.Collects.ElremexList<NavBarItem> _Items = new DalsaVo.Collects.ElremexList<NavBarItem>();

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("子菜单集合")]
        public DalsaVo.Collects.ElremexList<NavBarItem> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
        /// <summary>
        /// This is the child last opened through setCurrnet; menuClick closes it before opening
        /// another.
        /// </summary>
        NavBarItem currentBt;

        /// <summary>
        /// Setting Open runs that item's setter, so an item with children opens its own first child
        /// before the leaf check below.
        /// </summary>
        private void setCurrnet(NavBarItem bt)
        {
            currentBt = bt;
            currentBt.Open = true;
            if (currentBt.Items.Count == 0)
            {
                // Only leaves are reported, and only once there is an owner: EditControl sets it
                // only outside design mode, and an item opened before it is added has none yet.
                if (owner != null)
                    owner.menuItemClick(currentBt);
            }
        }

        /// <summary>
        /// A child's header click lands here. Clicking the child that is already current does
        /// nothing, so it is neither closed nor reported again.
        /// </summary>
        private void menuClick(NavBarItem bt)
        {
            if (currentBt != null)
            {
                if (!object.ReferenceEquals(bt, currentBt))
                {
                    currentBt.Open = false;
                    setCurrnet(bt);
                }
            }
            else
                setCurrnet(bt);
        }

        /// <summary>
        /// EditControl assigns this handler rather than adding to it, so it replaces any earlier
        /// one. It stays null for items never added outside design mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<NavBarItem> MenuCLick;

        /// <summary>
        /// Items calls this with add set to true or false. Removing an item only takes its control
        /// out of the panel.
        /// </summary>
        private void EditControl(bool add, NavBarItem item)
        {
            if (add)
            {
                item.Width = this.MenuWidth;
                item.Height = this.MenuHeight;
                item.parent = this;
                if (!this.DesignMode)
                {
                    item.owner = owner;
                    item.MenuCLick = menuClick;
                }
                this.exFlowLayoutPanel1.Controls.Add(item);
            }
            else
                this.exFlowLayoutPanel1.Controls.Remove(item);
            refreshHeight();
            this.Height = height;
            this.Invalidate();
        }
        private void refreshHeight()
        {
            // Example: MenuHeight 40 with three visible closed children gives 40 + 3 × 40 = 160. An
            // open child adds its whole height; hidden children add nothing.
            if (Open)
            {
                height = MenuHeight;
                foreach (NavBarItem item in Items)
                {
                    if (item.Visible)
                        height += item.Height;
                }
                this.Height = height;
            }
            else
                this.Height = MenuHeight;
            // Recursing upward makes each ancestor re-sum using this item's new Height, so a
            // change at any depth reaches the root.
            if (parent != null)
            {
                parent.refreshHeight();
            }
        }

        /// <summary>
        /// The Open setter uses this to re-sum the ancestors without recomputing this item, whose
        /// own height waits for the next paint.
        /// </summary>
        private void refreshParentHeight()
        {
            if (parent != null)
            {
                parent.refreshHeight();
            }
        }

        /// <summary>
        /// This runs on every paint and reapplies the width, panel membership and height.
        /// Invalidate is what lets a change to Open settle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.Width = MenuWidth;
            foreach (NavBarItem item in Items)
            {
                this.exFlowLayoutPanel1.Controls.Add(item);
                item.Width = this.MenuWidth;
            }
            refreshHeight();
        }

        /// <summary>
        /// Width changes reach descendants through MenuWidth. Assigning the width the control
        /// already has does not raise SizeChanged again.
        /// </summary>
        private void NavBarItem_SizeChanged(object sender, EventArgs e)
        {
            MenuWidth = this.Width;
        }

        /// <summary>
        /// Header clicks are forwarded to the parent's menuClick when one is wired; otherwise
        /// nothing happens here.
        /// </summary>
        private void navBarButton1_Click(object sender, EventArgs e)
        {
            if (MenuCLick != null)
            {
                MenuCLick(this);
            }
        }
    }
}
