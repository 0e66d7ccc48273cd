/*
 * Captures and restores the key, value and border colours of a BcReaderInfo control, alongside the
 * layout that the base ControlInfo handles. setLayout copies the colours from a control into this
 * object, and getLayout copies them back. createController makes a new control and applies the
 * stored values through getLayout.
 */
using System;
using System.Windows.Forms;
using Elremex.UI.CustomUI;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class ReaderInfoController : ControlInfo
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
            BcReaderInfo xControl = new BcReaderInfo();
            // Applying the layout before returning means callers receive a control that is already
            // styled from this object.
            this.getLayout(xControl);
            return xControl;
        }

        public override void setLayout(Control bt)
        {
            base.setLayout(bt);           
            // For any control that is not a BcReaderInfo, the cast yields null and only the base
            // class layout is copied.
            BcReaderInfo BcReaderInfo = bt as BcReaderInfo;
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
            BcReaderInfo BcReaderInfo = bt as BcReaderInfo;
            if (BcReaderInfo != null)
            {
                if (this.keyBackColor != null)
                {
                    BcReaderInfo.keyBackColor = this.keyBackColor;
                }

                if (this.valueBackColor != null)
                {
                    BcReaderInfo.valueBackColor = this.valueBackColor;
                }

                if (this.borderColor != null)
                {
                    BcReaderInfo.borderColor = this.borderColor;
                }
            }
        }
    }
}
