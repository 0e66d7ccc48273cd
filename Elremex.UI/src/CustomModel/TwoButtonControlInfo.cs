/*
 * Button model with a second background picture beside the inherited one; setLayout records both,
 * and replaceImageFolder moves both paths into a chosen folder.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class TwoButtonControlInfo : ButtonControlInfo
    {
        /// <summary>
        /// 第二张背景图片
        /// </summary>
        [Description("第二张背景图片")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string secondBackGroundPath { get; set; }

        /// <summary>
        /// 设置TwoButtonControlInfo的属性
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="imagePath"></param>
        /// <param name="secondPath"></param>
        public void setLayout(Control bt, string imagePath, string secondPath)
        {
            // A null control skips the base step, but the second path below is still stored.
            if (bt != null)
            {
                base.setLayout(bt, imagePath);
            }
            this.secondBackGroundPath = secondPath;
        }

        /// <summary>
        /// Only these two paths move, and only when the folder exists; base.replaceImageFolder is
        /// not called.
        /// </summary>
        public override void replaceImageFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                this.secondBackGroundPath = this.replaceFolder(this.secondBackGroundPath, folderName);
                this.backGroundImagePath = this.replaceFolder(this.backGroundImagePath, folderName);
            }
        }
    }

}
