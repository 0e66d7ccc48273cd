/*
 * Describes a clickable image button. createController builds an ImageButton and applies the
 * stored layout through getLayout, which includes the background image because
 * canSetupBackGroundImage is true.
 */
using System;
using System.Windows.Forms;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 点击按钮
    /// </summary>
    [Serializable]
    public class ButtonControlInfo : ControlInfo
    {
        public override bool canSetupBackGroundImage { get { return true; } }

        /// <summary>
        /// Captures position, size and name from bt through the base, then records imagePath and
        /// loads it onto bt at once when the file exists; a null bt records nothing.
        /// </summary>
        public virtual void setLayout(Control bt, string imagePath)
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
        }

        public override Control createController()
        {
            ImageButton imageButton = new ImageButton();
            getLayout(imageButton);
            return imageButton;
        }
    }
}
