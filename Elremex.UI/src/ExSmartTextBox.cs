/*
 * Combines a borderless text box, a gray watermark label and a 25-pixel clickable picture box
 * docked on the right into one input control. The watermark shows only while the text is empty.
 * Text changes and key releases in the inner box are raised as this control's own events. Hovering
 * over the icon swaps in the active image and color, leaving restores the normal ones, and a click
 * raises IconClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 带水印文字及右侧图标的输入框；Text、KeyUp为其中输入框的
    /// </summary>
    public class ExSmartTextBox : UserControl
    {
        private TextBox textBox = new TextBox();
        private Label waterMark = new Label();
        private PictureBox icon = new PictureBox();
        private Image _IconImage;
        private Image _IconActiveImage;
        private Color _IconBackgroundColor = SystemColors.Control;

        public ExSmartTextBox()
        {
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            waterMark.ForeColor = Color.Gray;
            waterMark.Dock = DockStyle.Fill;
            waterMark.TextAlign = ContentAlignment.MiddleLeft;
            icon.Dock = DockStyle.Right;
            icon.Width = 25;
            icon.SizeMode = PictureBoxSizeMode.CenterImage;
            icon.Cursor = Cursors.Hand;
            Controls.Add(waterMark);
            Controls.Add(textBox);
            Controls.Add(icon);
            // The watermark hides as soon as one character is typed and returns when the box is
            // emptied; raising OnTextChanged lets handlers of this control's TextChanged see
            // typing in the inner box.
            textBox.TextChanged += (s, e) => { waterMark.Visible = textBox.Text.Length == 0; OnTextChanged(e); };
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            // The watermark lies over the text box and would take the click, so it passes focus to
            // the box.
            waterMark.Click += (s, e) => textBox.Focus();
            icon.Click += (s, e) => { if (IconClick != null) IconClick(this, e); };
            // With no active image set, the normal image stays shown on hover.
            icon.MouseEnter += (s, e) => { icon.Image = _IconActiveImage ?? _IconImage; icon.BackColor = IconActiveColor; };
            icon.MouseLeave += (s, e) => { icon.Image = _IconImage; icon.BackColor = _IconBackgroundColor; };
            // The watermark and the text box both fill the space left of the icon; bringing the
            // watermark to the front draws it over the empty text box.
            waterMark.BringToFront();
        }

        public event EventHandler IconClick;

        /// <summary>
        /// UserControl hides Text from the designer by default; these attributes show it in the
        /// property grid and let the designer save it.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                textBox.Font = value;
                waterMark.Font = value;
            }
        }

        public string WaterMarkText
        {
            get { return waterMark.Text; }
            set { waterMark.Text = value; }
        }

        public bool ShowIcon
        {
            get { return icon.Visible; }
            set { icon.Visible = value; }
        }

        public Image IconImage
        {
            get { return _IconImage; }
            set
            {
                // Shown at once, unlike IconActiveImage, which is only stored until the mouse
                // enters the icon.
                _IconImage = value;
                icon.Image = value;
            }
        }

        public Image IconActiveImage
        {
            get { return _IconActiveImage; }
            set { _IconActiveImage = value; }
        }

        public Color IconBackgroundColor
        {
            get { return _IconBackgroundColor; }
            set
            {
                _IconBackgroundColor = value;
                icon.BackColor = value;
            }
        }

        public Color IconActiveColor { get; set; }
    }
}
