/*
 * Flat, auto-sized button that draws its own image and text and switches among three looks,
 * normal, hover and pressed, kept in sets of Ex properties. Normal-look setters apply at once,
 * while hover and active values are only stored and are applied by the mouse handlers, which fall
 * back to the normal image or back colour when one is unset. ExSelected freezes the current look
 * because every mouse handler returns early while it is true. OnPaint repaints the background and
 * then DrawContent places image and text in rectangles that CalculateRect derives from
 * TextImageRelation and RightToLeft.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Elremex.UI
{
    /// <summary>
    /// 左面是图片上面是文字的按钮
    /// </summary>
    public class ButtonImageWithText : BaseButton
    {
        public ButtonImageWithText()
            : base()
        {
            BackgroundImageLayout = ImageLayout.Center;
            FlatAppearance.BorderSize = 0;
            FlatStyle = FlatStyle.Flat;
            Font = new Font("微软雅黑", 10f);
            AutoSize = true;
        }

        /// <summary>
        /// Normal-look values, where each setter also writes the matching base property so the
        /// change shows immediately and OnMouseLeave can restore it later.
        /// </summary>
        private Image _ExBackgroundImage = null;
        public Image ExBackgroundImage
        {
            get { return _ExBackgroundImage; }
            set
            {
                _ExBackgroundImage = value;
                BackgroundImage = _ExBackgroundImage;
            }
        }

        public Color _ExBackColor = Color.Empty;
        public Color ExBackColor
        {
            get { return _ExBackColor; }
            set
            {
                _ExBackColor = value;
                BackColor = _ExBackColor;
            }
        }
        private Color _ExForeColor = Color.Black;
        public Color ExForeColor
        {
            get { return _ExForeColor; }
            set
            {
                _ExForeColor = value;
                ForeColor = _ExForeColor;
            }
        }

        private Image _ExImage = null;
        public Image ExImage
        {
            get { return _ExImage; }
            set
            {
                _ExImage = value;
                Image = _ExImage;
            }
        }

        /// <summary>
        /// Hover-look values are only stored and are read by OnMouseEnter and OnMouseUp, where
        /// Color.Empty or a null image means the normal value is used instead, except
        /// ExHoverForeColor, which is always applied and defaults to black.
        /// </summary>
        private Image _ExHoverBackgroundImage = null;
        public Image ExHoverBackgroundImage
        {
            get { return _ExHoverBackgroundImage; }
            set { _ExHoverBackgroundImage = value; }
        }
        public Color _ExHoverBackColor = Color.Empty;
        public Color ExHoverBackColor
        {
            get { return _ExHoverBackColor; }
            set { _ExHoverBackColor = value; }
        }
        private Color _ExHoverForeColor = Color.Black;
        public Color ExHoverForeColor
        {
            get { return _ExHoverForeColor; }
            set { _ExHoverForeColor = value; }
        }

        private Image _ExHoverImage = null;
        public Image ExHoverImage
        {
            get { return _ExHoverImage; }
            set { _ExHoverImage = value; }
        }

        /// <summary>
        /// Pressed-look values, applied by OnMouseDown with the same fallbacks, and
        /// ExActiveForeColor is always applied.
        /// </summary>
        private Image _ExActiveBackgroundImage = null;
        public Image ExActiveBackgroundImage
        {
            get { return _ExActiveBackgroundImage; }
            set { _ExActiveBackgroundImage = value; }
        }
        public Color _ExActiveBackColor = Color.Empty;
        public Color ExActiveBackColor
        {
            get { return _ExActiveBackColor; }
            set { _ExActiveBackColor = value; }
        }
        private Color _ExActiveForeColor = Color.Black;
        public Color ExActiveForeColor
        {
            get { return _ExActiveForeColor; }
            set { _ExActiveForeColor = value; }
        }

        private Image _ExActiveImage = null;
        public Image ExActiveImage
        {
            get { return _ExActiveImage; }
            set { _ExActiveImage = value; }
        }

        /// <summary>
        /// While true the mouse handlers leave the look unchanged, and the setter invalidates so
        /// DrawContent repaints with the new selection state.
        /// </summary>
        private bool _ExSelected = false;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool ExSelected
        {
            get { return _ExSelected; }
            set
            {
                _ExSelected = value;
                Invalidate();
            }
        }

        public Color _ExSelectedColor = Color.Empty;
        public Color ExSelectedColor
        {
            get { return _ExSelectedColor; }
            set { _ExSelectedColor = value; }
        }

        /// <summary>
        /// Icon size in pixels, which drives both the layout in CalculateRect and the part of Image
        /// that gets drawn.
        /// </summary>
        private Size _ImageSize = new Size(16, 16);
        /// <summary>
        /// 图标大小
        /// </summary>
        public Size ImageSize
        {
            get { return _ImageSize; }
            set
            {
                _ImageSize = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Fixed 4-pixel gap used as outer padding and between image and text.
        /// </summary>
        private int _Margin = 4;

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_ExSelected) return;
            BackgroundImage = _ExBackgroundImage;
            BackColor = _ExBackColor;
            ForeColor = _ExForeColor;
            Image = _ExImage;
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (_ExSelected) return;
            if (_ExHoverBackgroundImage != null)
            {
                BackgroundImage = _ExHoverBackgroundImage;
            }
            else
            {
                BackgroundImage = _ExBackgroundImage;
            }
            if (_ExHoverBackColor != Color.Empty)
            {
                BackColor = _ExHoverBackColor;
            }
            else
            {
                BackColor = _ExBackColor;
            }
            if (_ExHoverImage != null)
            {
                Image = _ExHoverImage;
            }
            else
            {
                Image = _ExImage;
            }
            // The hover fore colour has no Empty fallback, so it is applied as black unless set
            // otherwise.
            ForeColor = _ExHoverForeColor;
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (_ExSelected) return;
            if (_ExActiveBackgroundImage != null)
            {
                BackgroundImage = _ExActiveBackgroundImage;
            }
            else
            {
                BackgroundImage = _ExBackgroundImage;
            }
            if (_ExActiveBackColor != Color.Empty)
            {
                BackColor = _ExActiveBackColor;
            }
            else
            {
                BackColor = _ExBackColor;
            }
            if (_ExActiveImage != null)
            {
                Image = _ExActiveImage;
            }
            else
            {
                Image = _ExImage;
            }
            ForeColor = _ExActiveForeColor;
            Invalidate();
        }
        /// <summary>
        /// Release goes back to the hover look, not the normal one, and OnMouseLeave restores the
        /// normal look when the pointer leaves.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (_ExSelected) return;
            if (_ExHoverBackgroundImage != null)
            {
                BackgroundImage = _ExHoverBackgroundImage;
            }
            else
            {
                BackgroundImage = _ExBackgroundImage;
            }
            if (_ExHoverBackColor != Color.Empty)
            {
                BackColor = _ExHoverBackColor;
            }
            else
            {
                BackColor = _ExBackColor;
            }
            if (_ExHoverImage != null)
            {
                Image = _ExHoverImage;
            }
            else
            {
                Image = _ExImage;
            }
            ForeColor = _ExHoverForeColor;
            Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is painted again over what the base button drew, so the visible image
            // and text come only from DrawContent.
            base.OnPaint(e);
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            DrawContent(g);
        }


        private void DrawContent(Graphics g)
        {
            Rectangle imageRect;
            Rectangle textRect;
            CalculateRect(out imageRect, out textRect);
            if (this.Image != null)
            {
                // Only the top-left ImageSize region of Image is copied 1:1 into imageRect, so a
                // larger image is cropped rather than scaled.
                g.DrawImage(this.Image, imageRect, 0, 0, _ImageSize.Width, _ImageSize.Height, GraphicsUnit.Pixel);
            }
            // A disabled button draws its text in gray whatever ForeColor is, and the text is
            // centred both ways inside textRect.
            Color txtColor = this.Enabled ? this.ForeColor : Color.Gray;
            TextRenderer.DrawText(g, this.Text, this.Font, textRect, txtColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            if (_ExSelected)
            {
                using (Pen pen = new Pen(_ExSelectedColor, 10))
                    g.DrawRectangle(pen, new Rectangle(this.Width, 0, this.Width, this.Height));
            }
        }
        private void CalculateRect(out Rectangle imageRect, out Rectangle textRect)
        {
            imageRect = Rectangle.Empty;
            textRect = Rectangle.Empty;
            // Without an image the text gets the whole control less the margin on every side, so a
            // 100x30 button gives a 92x22 rectangle at (4,4).
            if (this.Image == null)
            {
                textRect = new Rectangle(_Margin, _Margin, this.Width - _Margin * 2, this.Height - _Margin * 2);
                return;
            }
            Size textSz = TextRenderer.MeasureText(this.Text, this.Font);
            // Text width is capped so that image, text and three margins fit: with Width 100 and a
            // 16x16 icon maxTextW is 100 - 16 - 12 = 72, so a 40-pixel text keeps 40 and a
            // 90-pixel text is cut to 72.
            int maxTextW = this.Width - _ImageSize.Width - _Margin * 3;
            int textW = textSz.Width >= maxTextW ? maxTextW : textSz.Width;
            // _imageWithText is the width of the image-plus-text group, 4 + 16 + 40 = 60 in that
            // example, and the side-by-side cases centre this group.
            int _imageWithText = _Margin + _ImageSize.Width + textW;
            switch (this.TextImageRelation)
            {
                // Overlay puts the image at the left margin, vertically centred, and lets the text
                // span the full width over it.
                case TextImageRelation.Overlay:
                    imageRect = new Rectangle(_Margin, (this.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(_Margin, _Margin, this.Width - _Margin * 2, this.Height);
                    break;
                case TextImageRelation.ImageAboveText:
                    imageRect = new Rectangle((this.Width - _ImageSize.Width) / 2, _Margin, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(_Margin, imageRect.Bottom, this.Width - _Margin * 2, this.Height - imageRect.Bottom - _Margin);
                    break;
                // With Width 100, Height 30 and a group width of 60, the image lands at x (100 -
                // 60) / 2 = 20 and y (30 - 16) / 2 = 7, and the text starts at 36 + 4 = 40 with
                // width 40.
                case TextImageRelation.ImageBeforeText:
                    imageRect = new Rectangle((this.Width - _imageWithText) / 2, (this.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(imageRect.Right + _Margin, _Margin, textW, this.Height - _Margin * 2);
                    break;
                case TextImageRelation.TextAboveImage:
                    imageRect = new Rectangle((this.Width - _ImageSize.Width) / 2, this.Height - _ImageSize.Height - _Margin, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle(_Margin, _Margin, this.Width - _Margin * 2, imageRect.Y - _Margin);
                    break;
                // Mirror of the previous case, where the text starts at (100 - 60) / 2 = 20 and
                // the image ends where the group ends, at x (100 + 60) / 2 - 16 = 64.
                case TextImageRelation.TextBeforeImage:
                    imageRect = new Rectangle((this.Width + _imageWithText) / 2 - _ImageSize.Width, (this.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
                    textRect = new Rectangle((this.Width - _imageWithText) / 2, _Margin, textW, this.Height - _Margin * 2);
                    break;
            }
            // Right-to-left mirrors each rectangle about the control width, so an image spanning
            // 20..36 in a 100-wide button moves to 64..80.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                imageRect.X = this.Width - imageRect.Right;
                textRect.X = this.Width - textRect.Right;
            }
        }
    }
}
