/*
 * A clickable tile control that shows a name label and a price label over a background picture,
 * sized to that picture. Public properties pass fonts, colours and positions through to the two
 * labels. copySize records the label bounds and tile size, and restore puts them back before
 * passing the tile to info.getLayout, so copySize must run first. A click on the tile or on either
 * label calls clickAction with this tile. Clone builds a new tile that copies the text, layout,
 * styling and recorded sizes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Elremex.UI.CustomModel;

namespace Elremex.UI.CustomUI
{
    public class BCRoleItem : UserControl,ICloneable
    {
        public delegate void BCRoleItemCallBack(BCRoleItem item);
        public BCRoleItemCallBack clickAction { get; set; }
        public BCRoleItem(string name, int money,string path):base()
        {
            InitializeComponent();
            this.lbName.Text = name;
            if (money > 0)
            {
                // For example, money 300 gives the text "300元"; zero or a negative amount shows
                // the fixed free text instead.
                this.lbMoney.Text = String.Format("{0}元", money);
            }
            else
            {
                this.lbMoney.Text = "免费";
            }
            // A null or missing path fails this check, so the tile keeps the designer image and
            // its 200x160 size; Clone relies on this by passing null.
            if (File.Exists(path))
            {
                this.BackgroundImage = Image.FromFile(path);
                // lbMoney is anchored to the bottom, so resizing the tile here moves it and keeps
                // its gap to the bottom edge.
                this.Width = this.BackgroundImage.Width;
                this.Height = this.BackgroundImage.Height;
                // Money label keeps the same gap on both sides so its centred text is centred on
                // the picture.
                this.lbMoney.Width = this.Width - this.lbMoney.Left * 2;
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With the transparent background, composited painting draws the tile and its
                // labels in one buffered pass, which reduces flicker.
                cp.ExStyle |= 0x02000000;          //   Turn   on   WS_EX_COMPOSITED    
                return cp;
            }
        }


        public Font titleFont
        {
            set
            {
                this.lbName.Font = value;
            }
            get
            {
                return this.lbName.Font;
            }
        }

        public Color titleColor
        {
            set
            {
                this.lbName.ForeColor = value;
            }
            get
            {
                return this.lbName.ForeColor;
            }
        }

        public int titlePadleft
        {
            set
            {
                this.lbName.Location = new Point(value, this.lbName.Location.Y);
                // The name label reaches from the new left offset to the right edge; for example,
                // a width of 200 and a value of 63 give a label width of 137.
                this.lbName.Width = this.Width - value;
            }
            get
            {
                return this.lbName.Location.X;
            }
        }

        public Color moneyColor
        {
            set
            {
                this.lbMoney.ForeColor = value;
            }
            get
            {
                return this.lbMoney.ForeColor;
            }
        }

        public Font moneyFont
        {
            set
            {
                this.lbMoney.Font = value;
            }
            get
            {
                return this.lbMoney.Font;
            }
        }

        public int nameHeight
        {
            get
            {
                return this.lbName.Height;
            }
        }

        public int moneyY
        {
            set
            {
                this.lbMoney.Location = new Point(this.lbMoney.Location.X, value);
            }
            get
            {
                return this.lbMoney.Location.Y;
            }
        }
        #region copy&restore
        Rectangle nameRet;
        Rectangle moneyRet;
        int height;
        int width;
        /// <summary>
        /// Before the first call the saved fields are empty rectangles and zero sizes, and restore
        /// would apply them as they are.
        /// </summary>
        public void copySize()
        {
            this.nameRet = this.lbName.Bounds;
            this.moneyRet = this.lbMoney.Bounds;
            this.height = this.Height;
            this.width = this.Width;
        }

        public void restore(BcRoleItemControlInfo info)
        {
            this.lbName.Bounds = this.nameRet;
            this.lbMoney.Bounds = this.moneyRet;
            this.Height = this.height;
            this.Width = this.width;
            // The saved layout is applied first, and then info can adjust the tile from that known
            // starting state.
            info.getLayout(this);
        }
        #endregion

        private void BCRoleItem_SizeChanged(object sender, EventArgs e)
        {
        }

        private void lbMoney_Click(object sender, EventArgs e)
        {
            // The tile and both labels have handlers that call clickAction the same way, so a
            // click anywhere reports this item.
            if (this.clickAction != null)
            {
                this.clickAction(this);
            }
        }

        private void lbName_Click(object sender, EventArgs e)
        {
            if (this.clickAction != null)
            {
                this.clickAction(this);
            }
        }

        private void BCRoleItem_Load(object sender, EventArgs e)
        {

        }

        private void BCRoleItem_Click(object sender, EventArgs e)
        {
            if (this.clickAction!=null)
            {
                this.clickAction(this);
            }
        }

        #region ICloneable 成员

        /// <summary>
        /// The clone has labels of its own, since a control can have only one parent; it shares
        /// this item's background image and clickAction.
        /// </summary>
        public object Clone()
        {
            // A zero amount and a null path skip the file load; the next line overwrites the price
            // text.
            BCRoleItem copy = new BCRoleItem(this.lbName.Text, 0, null);
            copy.lbMoney.Text = this.lbMoney.Text;
            copy.BackgroundImage = this.BackgroundImage;
            copy.Size = this.Size;
            // Label bounds are copied after Size, so anchoring cannot shift them afterward.
            copy.lbName.Bounds = this.lbName.Bounds;
            copy.lbMoney.Bounds = this.lbMoney.Bounds;
            copy.titleFont = this.titleFont;
            copy.titleColor = this.titleColor;
            copy.moneyFont = this.moneyFont;
            copy.moneyColor = this.moneyColor;
            copy.nameRet = this.nameRet;
            copy.moneyRet = this.moneyRet;
            copy.height = this.height;
            copy.width = this.width;
            copy.clickAction = this.clickAction;
            return copy;
        }

        #endregion

        private IContainer components = null;
        private Label lbName;
        private Label lbMoney;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbName = new Label();
            this.lbMoney = new Label();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Font = new Font("微软雅黑", 22F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbName.Location = new Point(63, 21);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(134, 30);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "中外文借出";
            this.lbName.TextAlign = ContentAlignment.MiddleCenter;
            this.lbName.Click += new EventHandler(this.lbName_Click);
            // 
            // lbMoney
            // 
            this.lbMoney.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbMoney.Font = new Font("微软雅黑", 30F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbMoney.ForeColor = Color.FromArgb(255, 156, 26);
            this.lbMoney.Location = new Point(3, 104);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new Size(194, 41);
            this.lbMoney.TabIndex = 1;
            this.lbMoney.Text = "300元";
            this.lbMoney.TextAlign = ContentAlignment.MiddleCenter;
            this.lbMoney.Click += new EventHandler(this.lbMoney_Click);
            // 
            // BCRoleItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Elremex.UI.Properties.Resources.价格_正常;
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.lbName);
            this.Name = "BCRoleItem";
            this.Size = new Size(200, 160);
            this.Load += new EventHandler(this.BCRoleItem_Load);
            this.SizeChanged += new EventHandler(this.BCRoleItem_SizeChanged);
            this.Click += new EventHandler(this.BCRoleItem_Click);
            this.ResumeLayout(false);
        }
    }
}
