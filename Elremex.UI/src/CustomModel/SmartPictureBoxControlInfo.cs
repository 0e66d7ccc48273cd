/*
 * Two models for the SmartPicture control. SmartPictureBoxControlInfo hands its background image
 * path to SmartPicture.init whenever that file exists, both when writing layout to a control and
 * when reading layout from one. LoginSmartPictureBoxControlInfo builds on PictureBoxControlInfo
 * instead and adds renew, query and check-in picture paths beside the main background, which its
 * setLayout takes as the checkout picture. That class never calls init itself.
 */
using System;
using Elremex.UI.CustomUI;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// Its getLayout is PictureBoxControlInfo's, which applies the base layout and a transparent
    /// back color but calls no init on the SmartPicture.
    /// </summary>
    [Serializable]
    public class LoginSmartPictureBoxControlInfo : PictureBoxControlInfo
    {
        /// <summary>
        /// 续借图片路径
        /// </summary>
        [Description("续借图片")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string renewPath { get; set; }

        /// <summary>
        /// 查询
        /// </summary>
        [Description("查询图片")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string InqueryPath { get; set; }

        /// <summary>
        /// 归还路径
        /// </summary>
        [Description("归还图片")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string checkInPath { get; set; }

        /// <summary>
        /// checkoutImage is stored before base.setLayout runs; checkInPath defaults to null when
        /// omitted, and replaceImageFolder would later turn that null into string.Empty.
        /// </summary>
        public void setLayout(Control bt, string checkoutImage, string renewImage, string inqueryImage, string checkInPath = null)
        {
            if (bt != null)
            {
                this.backGroundImagePath = checkoutImage;
                base.setLayout(bt);
                this.renewPath = renewImage;
                this.InqueryPath = inqueryImage;
                this.checkInPath = checkInPath;
                bt.BackColor = Color.Transparent;
            }
        }

        public override Control createController()
        {
            SmartPicture sp = new SmartPicture();
            this.getLayout(sp);
            return sp;
        }

        /// <summary>
        /// All four picture paths move to folderName with their file names kept; inherited
        /// replaceImageFolder logic is not run.
        /// </summary>
        public override void replaceImageFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                this.backGroundImagePath = this.replaceFolder(this.backGroundImagePath, folderName);
                this.renewPath = this.replaceFolder(this.renewPath, folderName);
                this.checkInPath = this.replaceFolder(this.checkInPath, folderName);
                this.InqueryPath = this.replaceFolder(this.InqueryPath, folderName);
            }
        }
    }

    /// <summary>
    /// Keeps one background path, which getLayout and setLayout both pass to SmartPicture.init when
    /// the file exists.
    /// </summary>
    [Serializable]
    public class SmartPictureBoxControlInfo : ControlInfo
    {
        public override void getLayout(Control bt)
        {
            if (bt != null)
            {
                base.getLayout(bt);
                bt.BackColor = Color.Transparent;

                // bt must be a SmartPicture here, since the as-cast result is used unchecked; with
                // no file at the path, init is skipped and only the layout and transparency apply.
                if (File.Exists(this.backGroundImagePath))
                {
                    (bt as SmartPicture).init(this.backGroundImagePath);
                }
            }
        }
        public void setLayout(Control bt, string imagePath)
        {
            if (bt != null)
            {
                base.setLayout(bt);
                // The path is stored even when no such file exists, so a later getLayout tries the
                // load again.
                this.backGroundImagePath = imagePath;
                if (File.Exists(backGroundImagePath))
                {
                    (bt as SmartPicture).init(this.backGroundImagePath);
                }

                bt.BackColor = Color.Transparent;
            }
        }

        public override Control createController()
        {
            SmartPicture sp = new SmartPicture();
            this.getLayout(sp);
            return sp;
        }

        public override bool canSetupBackGroundImage
        {
            get
            {
                return true;
            }
        }
    }

}
