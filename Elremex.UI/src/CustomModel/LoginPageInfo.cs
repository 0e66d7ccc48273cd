/*
 * Holds the serializable settings of a login page. On top of PageInfo's two backgrounds it keeps
 * ten image paths, a normal and a small one each for IC card, ID card, soft keyboard, face and
 * scan entry, and each is picked in a property grid with SaveFileNameEditor. Its one behavior is
 * replaceImageFolder, which moves all twelve paths into a chosen folder while keeping each file
 * name. It does this with the replaceFolder helper inherited from PageInfo, and changes nothing
 * unless that folder exists.
 */
using System;
using System.ComponentModel;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// page基础参数
    /// </summary>
    [Serializable]
    public class LoginPageInfo : PageInfo
    {
        /// <summary>
        /// IC卡的图片路径
        /// </summary>
        [Browsable(true)]
        [Description("IC卡的图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ICImage { get; set; }
        /// <summary>
        /// IC卡的小尺寸图片路径
        /// </summary>
        [Browsable(true)]
        [Description("IC卡的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ICImage_1 { get; set; }
        /// <summary>
        /// ID卡的图片路径
        /// </summary>
        [Browsable(true)]
        [Description("ID卡的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string IDImage { get; set; }

        /// <summary>
        /// ID卡的小尺寸图片路
        /// </summary>
        [Browsable(true)]
        [Description("ID卡的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string IDImage_1 { get; set; }
        /// <summary>
        /// 软键盘的尺寸
        /// </summary>
        [Browsable(true)]
        [Description("软键盘的尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string KeyBoardImage { get; set; }
        /// <summary>
        /// 软键盘的小尺寸
        /// </summary>
        [Browsable(true)]
        [Description("软键盘的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string KeyBoardImage_1 { get; set; }

        /// <summary>
        /// 人脸识别的小尺寸
        /// </summary>
        [Browsable(true)]
        [Description("人脸识别的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FaceImage { get; set; }

        /// <summary>
        /// 人脸识别的小尺寸
        /// </summary>
        [Browsable(true)]
        [Description("人脸识别的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FaceImage_1 { get; set; }

        /// <summary>
        /// 扫码识别的小尺寸
        /// </summary>
        [Browsable(true)]
        [Description("扫码识别的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string QRImage { get; set; }

        /// <summary>
        /// 扫码识别的小尺寸
        /// </summary>
        [Browsable(true)]
        [Description("扫码识别的小尺寸图片")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string QRImage_1 { get; set; }

        /// <summary>
        /// Does not call base.replaceImageFolder; the two inherited background paths are rebased
        /// again here, so any path added to PageInfo's version must also be added to this list to
        /// move with a login page.
        /// </summary>
        public override void replaceImageFolder(string folderName)
        {
            // A missing folder, or a null or empty folder name, fails this test and leaves every
            // path as it was.
            if (System.IO.Directory.Exists(folderName))
            {
                // Example: imagePath old\bg.png with folderName skin becomes skin\bg.png; only the
                // final file name survives, and any subfolders of the old path are dropped.
                this.imagePath = this.replaceFolder(this.imagePath, folderName);
                this.secondImagePath = this.replaceFolder(this.secondImagePath, folderName);

                // A property that was null, empty or whitespace comes back as string.Empty rather
                // than as the folder path, so unset images stay unset.
                this.ICImage = this.replaceFolder(this.ICImage, folderName);
                this.ICImage_1 = this.replaceFolder(this.ICImage_1, folderName);

                this.IDImage = this.replaceFolder(this.IDImage, folderName);
                this.IDImage_1 = this.replaceFolder(this.IDImage_1, folderName);


                this.KeyBoardImage = this.replaceFolder(this.KeyBoardImage, folderName);
                this.KeyBoardImage_1 = this.replaceFolder(this.KeyBoardImage_1, folderName);

                this.FaceImage = this.replaceFolder(this.FaceImage, folderName);
                this.FaceImage_1 = this.replaceFolder(this.FaceImage_1, folderName);

                this.QRImage = this.replaceFolder(this.QRImage, folderName);
                this.QRImage_1 = this.replaceFolder(this.QRImage_1, folderName);
            }
        }
    }
}
