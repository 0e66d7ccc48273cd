/*
 * Shows a number on a clickable tile. The constructor puts the value in one label and, when the
 * image file exists, sizes the control to that image. Clicks on the tile or on the label pass the
 * stored number to clickAction. copySize saves the label bounds and control size. restore returns
 * to that saved state, lets the layout info object arrange the tile, then centers the label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Elremex.UI.CustomModel;

namespace Elremex.UI.CustomUI
{
    public class BCCountItem : UserControl, ICloneable
    {
        /// <summary>
        /// Value passed to clickAction on each click; it is set once in the constructor and carried
        /// into clones.
        /// </summary>
        private int count;
        /// <summary>
        /// 复制一份设计大小文本框的大小
        /// </summary>
        private Rectangle moneyRet;

        /// <summary>
        /// Control size saved by copySize; both stay 0 until copySize runs, so a restore before
        /// that would shrink the tile to nothing.
        /// </summary>
        private int height;
        private int width;

        private System.ComponentModel.IContainer components;
        private Label lbMoney;

        public BCCountItem(int money, string path)
        {
            InitializeComponent();
            lbMoney.Text = string.Format("{0}", money);
            //背景图片
            if (System.IO.File.Exists(path))
            {
                // If the file does not exist, no image is loaded and the designer size of 200 by
                // 160 remains; Clone relies on this by passing a null path.
                this.BackgroundImage = Image.FromFile(path);
                this.Width = BackgroundImage.Width;
                this.Height = BackgroundImage.Height;
                lbMoney.Width = Width;
            }
            count = money;
        }
        /// <summary>
        /// 窗口双缓
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams pram = base.CreateParams;
                // ORing keeps every style bit from the base class and only adds this one flag.
                pram.ExStyle |= 0x02000000;
                return pram;
            }
        }

        /// <summary>
        /// 标题文字字体
        /// </summary>
        public System.Drawing.Font titleFont
        {
            get { return lbMoney.Font; }
            set { lbMoney.Font = value; }
        }

        /// <summary>
        /// 标题颜色
        /// </summary>
        public Color titleColor
        {
            get { return lbMoney.ForeColor; }
            set { lbMoney.ForeColor = value; }
        }

        /// <summary>
        /// 标题左部边距
        /// </summary>
        public int titlePadleft
        {
            get { return lbMoney.Location.X; }
            set
            {
                // Shrinks the label so its right edge stays on the control's right edge: with
                // Width 200 and value 20, the label starts at 20 and is 180 wide.
                lbMoney.Location = new Point(value, lbMoney.Location.Y); lbMoney.Width = Width - value;
            }
        }

        /// <summary>
        /// 时间框顶部高
        /// </summary>
        public int moneyY
        {
            get { return lbMoney.Location.Y; }
            set { lbMoney.Location = new Point(lbMoney.Location.X, value); }
        }

        /// <summary>
        /// 复制一份全部大小 尺寸
        /// </summary>
        public void copySize()
        {
            moneyRet = lbMoney.Bounds;
            height = Height;
            width = Width;
        }
        /// <summary>
        /// 还原图层
        /// </summary>
        public void restore(BcCountItemControlInfo info)
        {
            // Restoring the saved bounds first gives getLayout the same starting point each time,
            // whatever sizes were applied since copySize.
            lbMoney.Bounds = moneyRet;
            Height = height;
            Width = width;
            //重绘子控件
            info.getLayout(this);

            // Centers the label after layout; with the default 200 by 160 tile and a 94 by 106
            // label, it lands at (53, 27).
            int posX = (this.width - lbMoney.Width) / 2;
            int posY = (this.Height - lbMoney.Height) / 2;
            this.lbMoney.Location = new Point(posX, posY);
        }

        private void BCRoleItem_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 点击动作
        /// </summary>
        public Action<int> clickAction
        {
            get;
            set;
        }
        private void lbMoney_Click(object sender, EventArgs e)
        {
            if (clickAction != null)
            {
                clickAction(this.count);
            }
        }

        private void lbName_Click(object sender, EventArgs e)
        {
            if (clickAction != null)
            {
                clickAction(this.count);
            }
        }

        private void BCRoleItem_Load(object sender, EventArgs e)
        {
        }

        private void BCRoleItem_Click(object sender, EventArgs e)
        {
            if (clickAction != null)
            {
                clickAction(this.count);
            }
        }
        /// <summary>
        /// 拷贝一个副本 回收池用到 减少资源创建
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // A new tile with its own label, since a control can have only one parent; it shares
            // the image and clickAction with the source.
            BCCountItem copy = new BCCountItem(count, null);
            copy.BackgroundImage = BackgroundImage;
            copy.Size = Size;
            copy.titleFont = titleFont;
            copy.titleColor = titleColor;
            copy.lbMoney.Bounds = lbMoney.Bounds;
            // The saved sizes are copied too, so restore on the clone brings it back to the same
            // sizes as the source.
            copy.moneyRet = moneyRet;
            copy.height = height;
            copy.width = width;
            copy.clickAction = clickAction;
            return copy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbMoney = new Label();
            this.SuspendLayout();
            // 
            // lbMoney
            // 
            this.lbMoney.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbMoney.AutoSize = true;
            this.lbMoney.Font = new System.Drawing.Font("微软雅黑", 80F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbMoney.ForeColor = Color.White;
            this.lbMoney.Location = new Point(77, 56);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new Size(94, 106);
            this.lbMoney.TabIndex = 1;
            this.lbMoney.Text = "5";
            this.lbMoney.TextAlign = ContentAlignment.MiddleCenter;
            this.lbMoney.Click += new EventHandler(this.lbMoney_Click);
            // 
            // BCCountItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lbMoney);
            this.Name = "BCCountItem";
            this.Size = new Size(200, 160);
            this.Load += new EventHandler(this.BCRoleItem_Load);
            this.SizeChanged += new EventHandler(this.BCRoleItem_SizeChanged);
            this.Click += new EventHandler(this.BCRoleItem_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
