/*
 * Model for an ExSelectedButton that shows one picture when checked and another when unchecked.
 * setLayout reads the common layout from a button through base.setLayout and stores the two
 * picture paths. getLayout writes position, size, name and visibility back onto a button and loads
 * the pictures. createController builds a fresh button and runs getLayout on it, and
 * replaceImageFolder moves only the two picture paths.
 */
using System;
using Elremex.UI.CustomUI;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class SelectedButtonControlInfo : ControlInfo
    {
        /// <summary>
        /// 是否支持背景图片
        /// </summary>
        public override bool canSetupBackGroundImage
        {
            get { return true; }
        }

        /// <summary>
        /// 选中时的图片
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        protected string selectedImage { get; set; }
        /// <summary>
        /// 未选中时的图片
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        protected string unSelectedImage { get; set; }

        /// <summary>
        /// 把参数类中的修饰数据应用到控件上
        /// </summary>
        /// <param name="b"></param>
        public override void getLayout(Control b)
        {
            // Any control that is not an ExSelectedButton is left untouched. base.getLayout is not
            // called, so only the five values below and the two pictures are applied.
            ExSelectedButton bt = b as ExSelectedButton;
            if (bt != null)
            {
                bt.Location = this.location;
                bt.Width = this.width;
                bt.Height = this.height;
                bt.Name = this.name;
                bt.Visible = this.visible;

                // File.Exists is false for null or empty paths, so an unset picture leaves the
                // button's current image in place. Image.FromFile keeps the file open for as long
                // as the image lives.
                if (File.Exists(this.selectedImage))
                {
                    bt.ExCheckedBackgroundImage = Image.FromFile(this.selectedImage);
                }
                if (File.Exists(unSelectedImage))
                {
                    bt.ExUnCheckedBackgroundImage = Image.FromFile(this.unSelectedImage);
                }
            }
        }
        /// <summary>
        /// 设置按钮参数
        /// </summary>
        /// <param name="b"></param>
        /// <param name="selectedImagePath"></param>
        /// <param name="unselectedImagePath"></param>
        public void setLayout(Control b, string selectedImagePath, string unselectedImagePath)
        {
            // As in getLayout, a control of another type is ignored, and the passed paths are then
            // not stored either.
            ExSelectedButton bt = b as ExSelectedButton;
            if (bt != null)
            {
                base.setLayout(bt);
                this.selectedImage = selectedImagePath;
                this.unSelectedImage = unselectedImagePath;

                if (File.Exists(this.selectedImage))
                {
                    bt.ExCheckedBackgroundImage = Image.FromFile(this.selectedImage);
                }
                if (File.Exists(unSelectedImage))
                {
                    bt.ExUnCheckedBackgroundImage = Image.FromFile(this.unSelectedImage);
                }
            }
        }

        /// <summary>
        /// base.replaceImageFolder is not called, so backGroundImagePath and any other inherited
        /// paths keep their old folder.
        /// </summary>
        public override void replaceImageFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                this.selectedImage = this.replaceFolder(this.selectedImage, folderName);
                this.unSelectedImage = this.replaceFolder(this.unSelectedImage, folderName);
            }
        }
        /// <summary>
        /// Builds an ExSelectedButton and passes it to getLayout.
        /// </summary>
        public override Control createController()
        {
            ExSelectedButton ib = new ExSelectedButton();
            getLayout(ib);
            return ib;

        }
    }
}
