/*
 * Holds the key, value and border colours of a BcReaderInfoBasic control so they can be stored
 * apart from it and applied again later. setLayout reads the colours off a live control into this
 * object after the base class copies its own part. getLayout writes them back onto a control.
 * createController builds a fresh control and runs getLayout on it, so a new control starts with
 * the stored look.
 */
using System;
using System.Windows.Forms;
using Elremex.UI.CustomUI;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class ReaderBasicInfoController : ControlInfo
    {
        public Color keyBackColor
        {
            get;
            set;
        }

        public Color valueBackColor
        {
            get;
            set;
        }

        public Color borderColor
        {
            get;
            set;
        }

        public override Control createController()
        {
            // The new control gets the base layout first and then only those colours that were
            // actually stored.
            BcReaderInfoBasic xControl = new BcReaderInfoBasic();
            this.getLayout(xControl);
            return xControl;
        }

        public override void setLayout(Control bt)
        {
            base.setLayout(bt);           
            // For a control of any other type the as-cast gives null, so only the base layout is
            // read.
            BcReaderInfoBasic BcReaderInfo = bt as BcReaderInfoBasic;
            if (BcReaderInfo != null)
            {
                this.keyBackColor = BcReaderInfo.keyBackColor;
                this.valueBackColor = BcReaderInfo.valueBackColor;
                this.borderColor = BcReaderInfo.borderColor;
            }
        }

        public override void getLayout(Control bt)
        {
            base.getLayout(bt);
            BcReaderInfoBasic BcReaderInfo = bt as BcReaderInfoBasic;
            if (BcReaderInfo != null)
            {
                // Colours never set are Color.Empty and leave the control's own colours.
                if (this.keyBackColor != Color.Empty)
                {
                    BcReaderInfo.keyBackColor = this.keyBackColor;
                }

                if (this.valueBackColor != Color.Empty)
                {
                    BcReaderInfo.valueBackColor = this.valueBackColor;
                }

                if (this.borderColor != Color.Empty)
                {
                    BcReaderInfo.borderColor = this.borderColor;
                }
            }
        }
    }
}
