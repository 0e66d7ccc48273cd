/*
 * Gray-themed ExButton that sets the inherited normal, hover and pressed colour fields, with black
 * text in every state, then applies the normal colours to the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    public class ExButtonGray : ExButton
    {
        public ExButtonGray()
            : base()
        {
            _ExActiveBackColor = Color.Gray;
            _ExBackColor = Color.Silver;
            _ExHoverBackColor = Color.FromArgb(224,224,224);
            _ExActiveForeColor = _ExHoverForeColor = _ExForeColor = Color.Black;
            this.BackColor = _ExBackColor;
            this.ForeColor = _ExForeColor;
        }
    }
}
