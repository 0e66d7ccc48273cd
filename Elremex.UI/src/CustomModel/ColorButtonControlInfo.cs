/*
 * Describes an ExButton with separate normal, hover and active colors. setLayout copies those six
 * colors and the text from an existing ExButton, getLayout writes them back, and createController
 * builds a fresh ExButton from them. The base layout is handled first in both directions, and it
 * includes the font because canSetupFont is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class ColorButtonControlInfo : ControlInfo
    {
        public Color ExForeColor { get; set; }
        public string text { get; set; }
        public Color ExBackColor { get; set; }
        public Color ExHoverForeColor { get; set; }
        public Color ExHoverBackColor { get; set; }
        public Color ExActiveForeColor { get; set; }
        public Color ExActiveBackColor { get; set; }

        public override bool canSetupBackGroundImage { get { return true; } }
        public override bool canSetupFont { get { return true; } }

        public override void setLayout(Control bt)
        {
            base.setLayout(bt);
            if (bt is ExButton)
            {
                ExButton eb = bt as ExButton;
                // displayName is taken from the button text only while it is still blank, so a
                // name given earlier survives later captures.
                if (string.IsNullOrWhiteSpace(displayName))
                {
                    displayName = eb.Text;
                }
                this.ExForeColor = eb.ExForeColor;
                this.ExBackColor = eb.ExBackColor;
                this.ExHoverForeColor = eb.ExHoverForeColor;
                this.ExHoverBackColor = eb.ExHoverBackColor;
                this.ExActiveBackColor = eb.ExActiveBackColor;
                this.ExActiveForeColor = eb.ExActiveForeColor;
                this.text = eb.Text;
            }
        }

        public override void getLayout(Control bt)
        {
            base.getLayout(bt);
            // A control that is not an ExButton gets only the base layout, and its colors and text
            // are left as they are.
            if (bt is ExButton)
            {
                (bt as ExButton).ExActiveForeColor = this.ExActiveForeColor;
                (bt as ExButton).ExHoverForeColor = this.ExHoverForeColor;
                (bt as ExButton).ExForeColor = this.ExForeColor;
                (bt as ExButton).Text = this.text;
                (bt as ExButton).ExBackColor = this.ExBackColor;
                (bt as ExButton).ExHoverBackColor = this.ExHoverBackColor;
                (bt as ExButton).ExActiveBackColor = this.ExActiveBackColor;
            }
        }

        public override Control createController()
        {
            ExButton button = new ExButton();
            getLayout(button);
            return button;
        }
    }
}
