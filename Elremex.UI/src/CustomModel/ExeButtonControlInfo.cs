/*
 * Extends the image button description with a program path and an argument string, using
 * SaveFileNameEditor as the property editor for the path. The control built is an ImageButton
 * carrying the stored layout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// Exe点击按钮
    /// </summary>
    [Serializable]
    public class ExeButtonControlInfo : ButtonControlInfo
    {
        [Description("程序路径")]
        [Browsable(true)]
        [Editor(typeof(SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string exeName { get; set; }

        [Description("参数")]
        public string parms { get; set; }

        public override bool canSetupBackGroundImage { get { return true; } }

        /// <summary>
        /// Repeats the image capture of the two-argument overload, but exeName and parms are stored
        /// even when bt is null.
        /// </summary>
        public void setLayout(Control bt,string imagePath, string exeName, string parms)
        {
            if (bt != null)
            {
                base.setLayout(bt);
                this.backGroundImagePath = imagePath;
                if (System.IO.File.Exists(this.backGroundImagePath))
                {
                    bt.BackgroundImage = System.Drawing.Image.FromFile(this.backGroundImagePath);
                }
            }
            this.exeName = exeName;
            this.parms = parms;
        }

        public override Control createController()
        {
            ImageButton imageButton = new ImageButton();
            getLayout(imageButton);
            return imageButton;
        }
    }
}
