/*
 * Yellow-themed ExButton that sets the inherited normal, hover and pressed back colour fields and
 * applies the normal back colour and inherited fore colour.
 */
using System.Windows.Forms;
using System.Drawing;


namespace Elremex.UI
{
    public class ExButtonYellow : ExButton
    {
        public ExButtonYellow()
            : base()
        {
            _ExActiveBackColor = Color.FromArgb(229, 140, 24);
            _ExBackColor = Color.FromArgb(255, 156, 26);
            _ExHoverBackColor = Color.FromArgb(255, 176, 73);
            this.BackColor = _ExBackColor;
            this.ForeColor = _ExForeColor;
        }
    }
}
