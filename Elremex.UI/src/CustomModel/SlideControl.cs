using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class SlideControl : ControlInfo
    {
        /// <summary>
        /// 幻灯片路径
        /// </summary>
        [Description("幻灯片路径")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFolderNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string slideDir { get; set; }

        /// <summary>
        /// Records the control's layout and the folder the slides are read from. A null control
        /// leaves everything unchanged.
        /// </summary>
        public void setLayout(Control bt, string folderPath)
        {
            if (bt != null)
            {
                base.setLayout(bt);
                this.slideDir = folderPath;
            }
        }
        public override void getLayout(Control bt)
        {
            // bt is used without a null check, unlike the other image models.
            base.getLayout(bt);
            bt.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 创建幻灯片控件，显示文件夹中的第一张图片
        /// </summary>
        /// <returns></returns>
        public override Control createController()
        {
            PictureBox pb = new PictureBox();
            this.getLayout(pb);


            // If the folder is missing or was never set no image is shown. The loop handles only
            // the first file in the listing, and a file that cannot be loaded as an image gives no
            // background instead of an error.
            if (Directory.Exists(this.slideDir))
            {
                FileInfo[] fiArray = new DirectoryInfo(this.slideDir).GetFiles();
                foreach (FileInfo fi in fiArray)
                {
                    try
                    {
                        pb.BackgroundImage = Image.FromFile(fi.FullName);
                    }
                    catch
                    {
                        pb.BackgroundImage = null;
                    }
                    break;
                }
            }
            return pb;
        }

        /// <summary>
        /// Keeps the slide folder's own name and places it under the chosen skin folder. For
        /// example, with folder D:\skin2, a slide folder named slides becomes D:\skin2\slides.
        /// </summary>
        public override void replaceImageFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(this.slideDir);
                this.slideDir = Path.Combine(folderName, di.Name);
            }
        }
    }

}
