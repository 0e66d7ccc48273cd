/*
 * Label model with an extra foreground color; setLayout records the base label layout, then stores
 * the given color.
 */
using System;
using System.Windows.Forms;
using Elremex.UI.CustomUI;
using System.Drawing;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class TwoLabelControlInfo : LabelControlInfo
    {
        public Color secondForeColor { get; set; }

        public void setLayout(Control bt, Color secondColor)
        {
            base.setLayout(bt);
            this.secondForeColor = secondColor;
        }
    }
}
