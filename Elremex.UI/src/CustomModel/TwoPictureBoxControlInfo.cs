/*
 * PictureBox model with up to three background paths. setLayout records the control through the
 * inherited overload and stores the second path. The third path is set only through its property,
 * and replaceImageFolder rebases all three.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class TwoPictureBoxControlInfo : PictureBoxControlInfo
    {
        /// <summary>
        /// 第二张背景图片
        /// </summary>
        [Description("第二张背景图片")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string secondBackGroundPath { get; set; }
        /// <summary>
        /// 第三张背景图片
        /// </summary>
        [Description("第三张背景图片")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string thirdBackGroundPath { get; set; }
        /// <summary>
        /// 设置TwoPictureBoxControlInfo的属性
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="imagePath"></param>
        /// <param name="secondPath"></param>
        public void setLayout(Control bt, string imagePath, string secondPath)
        {
            if (bt != null)
            {
                // Resolves to PictureBoxControlInfo.setLayout(Control, string), which stores
                // imagePath as backGroundImagePath and loads it when the file exists.
                this.setLayout(bt, imagePath);
            }
            // Stored even when bt is null, while the first path is then left unchanged.
            this.secondBackGroundPath = secondPath;
        }

        public override void replaceImageFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                this.secondBackGroundPath = this.replaceFolder(this.secondBackGroundPath, folderName);
                this.backGroundImagePath = this.replaceFolder(this.backGroundImagePath, folderName);
                // An unset third path becomes string.Empty here, because replaceFolder maps null
                // and blank input to it.
                this.thirdBackGroundPath = this.replaceFolder(this.thirdBackGroundPath, folderName);
            }
        }
    }

}
