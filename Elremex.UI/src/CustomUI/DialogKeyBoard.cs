/*
 * Abstract Form base for on-screen keyboards bound to a TextBox. Assigning textBox also stores
 * that box's current text in inputValue, so the assigned value must not be null.
 */
using System;
using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    public abstract class DialogKeyBoard : Form
    {
        protected TextBox _textBox = null;
        protected string inputValue = null;
        public Action enterCallBack { get; set; }
        public TextBox textBox {
            get
            {
                return _textBox;
            }
            set
            {
                _textBox = value;
                inputValue = value.Text;
            }
        }
        public abstract void clear();
        public abstract void setFouce();
    }
}
