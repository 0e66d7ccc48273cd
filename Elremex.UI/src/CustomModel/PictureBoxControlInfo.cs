/*
 * Model for a PictureBox whose back color is always forced to transparent. getLayout applies the
 * stored layout, and setLayout records a control's layout together with its image path.
 * createController builds a new PictureBox and passes it through getLayout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class PictureBoxControlInfo : ControlInfo
    {
        public override void getLayout(Control bt)
        {
            if (bt != null)
            {
                base.getLayout(bt);
                // Set after base.getLayout, so whatever back color the base step applies is
                // replaced by Transparent.
                bt.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// bt must be a PictureBox whenever the image file exists, since the as-cast result is used
        /// without a null check; a missing file skips loading but still stores the path.
        /// </summary>
        public void setLayout(Control bt, string imagePath)
        {
            if (bt != null)
            {
                base.setLayout(bt);
                this.backGroundImagePath = imagePath;
                if (File.Exists(backGroundImagePath))
                {
                    (bt as PictureBox).BackgroundImage = Image.FromFile(backGroundImagePath);
                }
                bt.BackColor = Color.Transparent;
            }
        }

        public override Control createController()
        {
            PictureBox pb = new PictureBox();
            this.getLayout(pb);
            return pb;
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
