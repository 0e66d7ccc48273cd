/*
 * Describes a Label that either shows text or, when IsLine is set, acts as a 3D line. getLayout
 * does not call the base: it applies every property itself, ignoring the canSetup flags, and
 * expects bt to be a Label. setLayout captures text and AutoSize and stores a transparent back
 * color, and createController falls back to displayName when no text results.
 */
using System;
using System.Windows.Forms;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 标签
    /// </summary>
    [Serializable]
    public class LabelControlInfo : ControlInfo
    {
        public override bool canSetupFont { get { return true; } }
        public string Text { get; set; }
        public bool autoSize { get; set; }
        public override bool canSetupForeColor { get { return true; } }

        public override bool canSetupBackGroundImage { get { return true; } }
        public bool IsLine { get; set; }

        public override void getLayout(Control bt)
        {
            // For a line only the border is set and Text is not applied, so a line built by
            // createController ends up showing displayName.
            if (IsLine)
            {
                (bt as System.Windows.Forms.Label).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
            else
            {
                bt.Text = this.Text;
                (bt as System.Windows.Forms.Label).BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
            // Width and Height are set before AutoSize, so when autoSize is true the Label resizes
            // to its text and the stored size does not hold.
            bt.Location = location;
            bt.Width = width;
            bt.Height = height;
            bt.Name = name;
            bt.Visible = visible;
            if (font != null)
            {
                bt.Font = font;
            }
            if (color != null)
            {
                bt.ForeColor = color;
            }
            // The image goes into Label.Image rather than BackgroundImage and is cleared when the
            // file is missing, so reapplying to an existing label removes an earlier image.
            if (!string.IsNullOrWhiteSpace(backGroundImagePath) && System.IO.File.Exists(backGroundImagePath))
            {
                (bt as System.Windows.Forms.Label).Image = System.Drawing.Image.FromFile(backGroundImagePath);
            }
            else
            {
                (bt as System.Windows.Forms.Label).Image = null;
            }
            if (backGroundcolor != null)
            {
                bt.BackColor = backGroundcolor;
            }

            (bt as System.Windows.Forms.Label).AutoSize = this.autoSize;
        }

        public override void setLayout(Control bt)
        {
            base.setLayout(bt);
            // The source label's own BackColor is also switched to Transparent, not only the
            // stored value.
            bt.BackColor = System.Drawing.Color.Transparent;
            if (string.IsNullOrWhiteSpace(displayName))
            {
                displayName = bt.Text;
            }
            Text = bt.Text;
            autoSize = (bt as System.Windows.Forms.Label).AutoSize;
            this.backGroundcolor = System.Drawing.Color.Transparent;
        }

        public override Control createController()
        {
            System.Windows.Forms.Label lb = new System.Windows.Forms.Label();
            getLayout(lb);
            if (string.IsNullOrWhiteSpace(lb.Text))
            {
                lb.Text = this.displayName;
            }
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            return lb;
        }
    }
}
