/*
 * Green-themed ExButton that sets the inherited normal, hover and pressed back colour fields and
 * applies the normal back colour and inherited fore colour.
 */
using System.Windows.Forms;
using System.Drawing;
namespace Elremex.UI
{
    public class ExButtonGreen : ExButton
    {
        public ExButtonGreen()
            : base()
        {
           _ExActiveBackColor = Color.FromArgb(69, 192, 32);
            _ExBackColor      = Color.FromArgb(2, 189, 60);
            _ExHoverBackColor = Color.FromArgb(107, 222, 71);
            this.BackColor = _ExBackColor;
            this.ForeColor = _ExForeColor;
        }
    }
}
