/*
 * A title bar control that lets a borderless parent form be dragged by its title area and closed
 * with a button. A left-button press on the panel or its label records where the cursor sits
 * inside the panel. While the left button stays down, each mouse move places the parent form so
 * that the same point stays under the cursor. The close button closes the parent form. The parent
 * must be assigned first, or dragging and closing do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 标题panel
    /// </summary>
    public partial class TiltePanel : UserControl
    {
        /// <summary>
        /// Backing field for parent; while it is null the drag and close handlers do nothing.
        /// </summary>
        Form _parent;
        /// <summary>
        /// 父窗体
        /// </summary>
        public Form parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        Image _normalCloseImage;
        /// <summary>
        /// 关闭按钮 常规 图片
        /// </summary>
        public Image normalCloseImage
        {
            get
            { return _normalCloseImage; }
            set
            {
                _normalCloseImage = value;
                // The getter returns only this field, so it reads null until assigned, even though
                // the designer already gave the button its images.
                this.btClose.ExBackgroundImage = value;
            }
        }

        Image _activeImage;
        /// <summary>
        /// 关闭按钮激活状态 图片
        /// </summary>
        public Image activeCloseImage
        {
            get
            { return _activeImage; }
            set
            {
                _activeImage = value;
                this.btClose.ExActiveBackgroundImage = value;
            }
        }

        Image _hoverCloseImage;
        /// <summary>
        /// 关闭按钮悬停状态 图片
        /// </summary>
        public Image hoverCloseImage
        {
            get
            { return _hoverCloseImage; }
            set
            {
                _hoverCloseImage = value;
                this.btClose.ExHoverBackgroundImage = value;
            }
        }

        /// <summary>
        /// 标题的字体
        /// </summary>
        public Font TitleFont
        {
            get { return label1.Font; }
            set { label1.Font = value; }
        }

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string Title
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        /// <summary>
        /// 标题label宽度
        /// </summary>
        public int LabelWidth
        {
            get { return label1.Width; }
            set { label1.Width = value; }
        }

        /// <summary>
        /// 关闭按钮宽度
        /// </summary>
        public int CloseButtonWidth
        {
            get { return btClose.Width; }
            set { btClose.Width = value; }
        }


        /// <summary>
        /// Grab offset in panel coordinates; MouseDown writes it and MouseMove reads it.
        /// </summary>
        Point _mousePoint;


        public TiltePanel()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            if (parent != null) 
                parent.Close();
            
        }

        private void TiltePanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && parent != null)
            {
                // MousePosition is in screen coordinates, so subtracting the offset gives the
                // form's corner, which assumes the panel sits at the form's top-left; e.g. pressed
                // at (120, 20), cursor at screen (500, 300) gives Left 380, Top 280.
                parent.Top = System.Windows.Forms.Control.MousePosition.Y - _mousePoint.Y;
                parent.Left = System.Windows.Forms.Control.MousePosition.X - _mousePoint.X;
            }
        }

        private void TiltePanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int controlx = 0, controly = 0;
                string controlType = sender.GetType().Name;
                // Only these control types, matched by runtime type name, add their own Location,
                // turning a child-relative press into panel coordinates; for the panel itself the
                // offset stays 0.
                if (controlType == "PictureBox" || controlType == "FlowLayoutPanel" || controlType == "Label")
                {
                    controlx = (sender as System.Windows.Forms.Control).Location.X;
                    controly = (sender as System.Windows.Forms.Control).Location.Y;
                }
                _mousePoint.X = e.X + controlx;
                _mousePoint.Y = e.Y + controly;
            }
        }
    }
}
