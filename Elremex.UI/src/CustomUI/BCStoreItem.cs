/*
 * Shows a name on a clickable tile whose clickAction receives the tile itself, so a handler can
 * read or change the clicked instance. The constructor sets the label text and margin. When the
 * image file exists, it also replaces the built-in background image and resizes the control to it.
 * restore brings back the label bounds and control size saved by copySize, applies the font from
 * the layout info object, then lets that object arrange the tile. Clone makes a separate tile with
 * the same look, margin and saved sizes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Elremex.UI.CustomModel;

namespace Elremex.UI.CustomUI
{
    public class BCStoreItem : UserControl, ICloneable
    {
        /// <summary>
        /// Callback type for clickAction; it takes the clicked tile rather than a value.
        /// </summary>
        public delegate void BCStoreItemCallBack(BCStoreItem item);
        /// <summary>
        /// 复制一份设计大小文本框的大小
        /// </summary>
        private Rectangle nameRet;

        /// <summary>
        /// Saved by copySize and read by restore; they remain 0 until copySize has run.
        /// </summary>
        private int height;
        private int width;

        private System.ComponentModel.IContainer components;
        private Label lbName;

        public BCStoreItem(string name,string id, string path,int margin)
        {
            InitializeComponent();
            lbName.Text = name;
            //背景图片
            if (System.IO.File.Exists(path))
            {
                this.BackgroundImage = Image.FromFile(path);
                this.Width = BackgroundImage.Width;
                this.Height = BackgroundImage.Height;
                // Keeps equal space on both sides of the label: with a 230-wide image and Left 3,
                // the label is 224 wide.
                lbName.Width = Width - lbName.Left * 2;
            }
            this.Margin = new Padding(margin);
        }
        /// <summary>
        /// 窗口双缓
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams pram = base.CreateParams;
                pram.ExStyle |= 0x02000000;
                return pram;
            }
        }

        /// <summary>
        /// 标题文字字体
        /// </summary>
        public System.Drawing.Font titleFont
        {
            get { return lbName.Font; }
            set { lbName.Font = value; }
        }

        /// <summary>
        /// 标题颜色
        /// </summary>
        public Color titleColor
        {
            get { return lbName.ForeColor; }
            set { lbName.ForeColor = value; }
        }

        /// <summary>
        /// 标题左部边距
        /// </summary>
        public int titlePadleft
        {
            get { return lbName.Location.X; }
            set { lbName.Location = new Point(value, lbName.Location.Y); lbName.Width = Width - value; }
        }

        /// <summary>
        /// 名字框
        /// </summary>
        public int nameHeight
        {
            get { return lbName.Height; }
        }

        /// <summary>
        /// 复制一份全部大小 尺寸
        /// </summary>
        public void copySize()
        {
            nameRet = lbName.Bounds;
            height = Height;
            width = Width;
        }
        /// <summary>
        /// 还原图层
        /// </summary>
        public void restore(BcStoreItemControlInfo info)
        {
            lbName.Bounds = nameRet;
            // The font is taken from info before getLayout runs, so the layout step sees the
            // restored label with its final font.
            lbName.Font = info.titleFont;
            Height = height;
            Width = width;

            //重绘子控件
            info.getLayout(this);
        }

        private void BCRoleItem_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 点击动作
        /// </summary>
        public BCStoreItemCallBack clickAction
        {
            get;
            set;
        }

        private void lbName_Click(object sender, EventArgs e)
        {
            if (clickAction != null)
            {
                clickAction(this);
            }
        }

        private void BCRoleItem_Click(object sender, EventArgs e)
        {
            if (clickAction != null)
            {
                clickAction(this);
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
            BCStoreItem copy = new BCStoreItem(lbName.Text, null, null, 0);
            // A null path skips image loading, and the zero margin is replaced here, so the copy
            // takes the source's margin and image instead.
            copy.Margin = Margin;
            copy.BackgroundImage = BackgroundImage;
            copy.Size = Size;
            copy.lbName.Bounds = lbName.Bounds;
            copy.titleFont = titleFont;
            copy.titleColor = titleColor;
            copy.nameRet = nameRet;
            copy.height = height;
            copy.width = width;
            copy.clickAction = clickAction;
            return copy;
        }

        /// <summary>
        /// Handler wired to the label in InitializeComponent, so a click on the text reaches
        /// clickAction the same way as a click on the tile.
        /// </summary>
        private void lbName_Click_1(object sender, EventArgs e)
        {
            if (clickAction != null)
            {
                clickAction(this);
            }
        }

        private void BCStoreItem_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a fixed-size label anchored to the bottom and left, and a built-in
        /// background image that the constructor may replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new Label();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 30F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbName.ForeColor = Color.White;
            this.lbName.Location = new Point(3, 58);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(224, 41);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "300元";
            this.lbName.TextAlign = ContentAlignment.MiddleCenter;
            this.lbName.Click += new EventHandler(this.lbName_Click_1);
            // 
            // BCStoreItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Elremex.UI.Properties.Resources.按钮;
            this.Controls.Add(this.lbName);
            this.Name = "BCStoreItem";
            this.Size = new Size(230, 160);
            this.Load += new EventHandler(this.BCStoreItem_Load);
            this.SizeChanged += new EventHandler(this.BCRoleItem_SizeChanged);
            this.Click += new EventHandler(this.BCRoleItem_Click);
            this.ResumeLayout(false);
        }
    }
}
