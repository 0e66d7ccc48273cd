/*
 * Renders a flat, borderless button that lays out and paints its own image and text, and swaps its
 * back and fore colors as the button is enabled or disabled and as the mouse enters, presses,
 * releases and leaves it. OnPaint lets the base class draw, covers that with the background, then
 * calls DrawContent. DrawContent gets both rectangles from CalculateRect, which places them
 * according to TextImageRelation, ImageSize and the margin, and mirrors them for right-to-left.
 * The color fields are shared by the mouse and enable handlers and by the properties, so a changed
 * color shows at the next matching event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Elremex.UI
{
    public class ExButton : Button
    {
        #region Variables

        /// <summary>
        /// A public field beside its property; setting it to Color.Empty makes mouse-down fall back
        /// to _ExBackColor.
        /// </summary>
        public Color _ExActiveBackColor = Color.FromArgb(0, 110, 204);

        // set the default color


        public Color _ExBackColor = Color.FromArgb(0, 138, 255);
        private Color _exDisableBackColor = Color.Transparent;
        private Color _exDisableForeColor = Color.Black;
        protected Color _ExForeColor = Color.White;
        public Color _ExHoverBackColor = Color.FromArgb(51, 160, 255);
        protected Color _ExActiveForeColor = Color.White;
        protected Color _ExHoverForeColor = Color.White;
        private Size _ImageSize = new Size(16, 16);
        /// <summary>
        /// Pixel gap kept between the control edges, the image and the text in CalculateRect.
        /// </summary>
        private int _Margin = 4;


        #endregion

        #region Constructor

        public ExButton()
        {
            this.BackgroundImageLayout = ImageLayout.Center;
            // turn off the border
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = FlatStyle.Flat;
            this.Font = new Font("微软雅黑", 10);
            this.AutoSize = true;
            // Turns off the Selectable style, so the button cannot receive focus.
            this.SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// Without an image, the text gets the whole client area inset by the margin on every side.
        /// Example: Width 100, Height 40, text 80 wide, 16x16 image, margin 4: maxTextWidth =
        /// 100-16-12 = 72, so width = 72 and widthSpan = 92.
        /// </summary>
        private void CalculateRect(out Rectangle imageRect, out Rectangle textRect)
        {
            imageRect = Rectangle.Empty;
            textRect = Rectangle.Empty;
            if (this.Image == null)
            {
                textRect = new Rectangle(_Margin, _Margin, this.Width - (_Margin * 2), this.Height - (_Margin * 2));
                return;
            }

            Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
            int maxTextWidth = this.Width - _ImageSize.Width - (_Margin * 3);
            // Clamps the measured text width, so a long caption cannot push the image outside the
            // control.
            int width = textSize.Width >= maxTextWidth ? maxTextWidth : textSize.Width;
            int widthSpan = _Margin + _ImageSize.Width + width;

            switch (this.TextImageRelation)
            {
                // The image sits at the left margin, centered vertically, and the text box spans
                // the full inner width, so the two can overlap.
                case TextImageRelation.Overlay:
                    imageRect =
                        new Rectangle(_Margin, (this.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(_Margin, _Margin, this.Width - (_Margin * 2), this.Height);
                    break;
                case TextImageRelation.ImageAboveText:
                    imageRect = new Rectangle((this.Width - _ImageSize.Width) / 2, _Margin, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(_Margin, imageRect.Bottom, this.Width - (_Margin * 2), this.Height - imageRect.Bottom - _Margin);
                    break;
                case TextImageRelation.TextAboveImage:
                    imageRect =
                        new Rectangle((this.Width - _ImageSize.Width) / 2, this.Height - _ImageSize.Height - _Margin,
                                      _ImageSize.Width, _ImageSize.Height);
                    textRect =
                        new Rectangle(_Margin, _Margin, this.Width - (_Margin * 2), imageRect.Y - _Margin);
                    break;
                case TextImageRelation.ImageBeforeText:
                    // With the example numbers, the image lands at X (100-92)/2 = 4 and Y 12, and
                    // the text starts at 24 and ends at 96.
                    imageRect = new Rectangle((this.Width - widthSpan) / 2, (this.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(imageRect.Right + _Margin, _Margin, width, this.Height - (_Margin * 2));
                    break;
                case TextImageRelation.TextBeforeImage:
                    // With the example numbers, the image X is (100+92)/2-16 = 80 and the text
                    // spans 4 to 76, keeping a 4-pixel gap before the image.
                    imageRect = new Rectangle((this.Width + widthSpan) / 2 - _ImageSize.Width, (this.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle((this.Width - widthSpan) / 2, _Margin, width, this.Height - (_Margin * 2));
                    break;
            }
            if (this.RightToLeft == RightToLeft.Yes)
            {
                // Mirrors each rectangle across the control width; an image at 4..20 in a 100-wide
                // button moves to 80..96.
                imageRect.X = this.Width - imageRect.Right;
                textRect.X = this.Width - textRect.Right;
            }
        }

        private void DrawContent(Graphics g)
        {
            Rectangle imageRect;
            Rectangle textRect;
            CalculateRect(out imageRect, out textRect);

            if (this.Image != null)
            {
                // Takes the top-left _ImageSize pixels of the source image and draws them into
                // imageRect, so a larger image is cropped, not scaled.
                g.DrawImage(this.Image, imageRect, 0, 0, _ImageSize.Width, _ImageSize.Height, GraphicsUnit.Pixel);
            }

            // Disabled text is always drawn gray, whatever ForeColor holds.
            Color textColor = this.Enabled ? this.ForeColor : Color.Gray;
            TextRenderer.DrawText(g, this.Text, this.Font, textRect, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (this.Enabled)
            {
                this.BackColor = _ExBackColor;
            }
            else
            {
                // Only the back color changes here; the disabled text color comes from
                // DrawContent.
                this.BackColor = _exDisableBackColor;
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (this.Enabled)
            {
                // Color.Empty means no active color was set, so the normal back color is used
                // instead.
                if (_ExActiveBackColor != Color.Empty)
                {
                    this.BackColor = _ExActiveBackColor;
                }
                else
                {
                    this.BackColor = _ExBackColor;
                }
                this.ForeColor = _ExActiveForeColor;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this.Enabled)
            {
                if (_ExHoverBackColor != Color.Empty)
                {
                    this.BackColor = _ExHoverBackColor;
                }
                else
                {
                    this.BackColor = _ExBackColor;
                }
                this.ForeColor = _ExHoverForeColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.Enabled)
            {
                this.BackColor = _ExBackColor;
                this.ForeColor = _ExForeColor;
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (this.Enabled)
            {
                // After a release the button shows the hover colors rather than the base ones,
                // because the base colors come back only in OnMouseLeave.
                if (_ExHoverBackColor != Color.Empty)
                {
                    this.BackColor = _ExHoverBackColor;
                }
                else
                {
                    this.BackColor = _ExBackColor;
                }
                this.ForeColor = _ExHoverForeColor;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint is drawn first and then covered by OnPaintBackground, so only the
            // image and text from DrawContent stay visible.
            base.OnPaint(e);
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            this.DrawContent(g);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Only stores the value; it shows at the next change of Enabled.
        /// </summary>
        public Color ExDisableBackColor
        {
            get { return _exDisableBackColor; }
            set
            {
                this._exDisableBackColor = value;
            }
        }

        public Color ExBackColor
        {
            get { return _ExBackColor; }
            set
            {
                // Also applied as BackColor at once, even while the button is disabled or hovered.
                this._ExBackColor = value;
                this.BackColor = _ExBackColor;
            }
        }

        public Color ExForeColor
        {
            get { return _ExForeColor; }
            set
            {
                // Also applied as ForeColor at once, whatever the mouse state.
                this._ExForeColor = value;
                this.ForeColor = _ExForeColor;
            }
        }

        /// <summary>
        /// The hover and active setters only store their value; it shows at the next mouse event.
        /// </summary>
        public Color ExHoverBackColor
        {
            get { return _ExHoverBackColor; }
            set { _ExHoverBackColor = value; }
        }

        public Color ExHoverForeColor
        {

            get { return _ExHoverForeColor; }
            set { _ExHoverForeColor = value; }
        }

        public Color ExActiveBackColor
        {
            get { return _ExActiveBackColor; }
            set { _ExActiveBackColor = value; }
        }

        public Color ExActiveForeColor
        {
            get { return _ExActiveForeColor; }
            set { _ExActiveForeColor = value; }
        }

        public Size ImageSize
        {
            get { return _ImageSize; }
            set
            {
                // Changes both the layout in CalculateRect and the source area cropped from the
                // image, so the button is repainted.
                _ImageSize = value;
                this.Invalidate();
            }
        }

        #endregion
    }
}
