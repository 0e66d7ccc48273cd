/*
 * A flat navigation button that switches its background image and its fore and back colours
 * between three looks: normal (unchecked), active (checked) and hovered. The Checked setter
 * applies the checked or unchecked look straight away. The image and colour setters store the new
 * value, and only repaint when it belongs to the current state. OnMouseEnter switches to the hover
 * look. OnMouseLeave rebuilds the checked or unchecked look from _checked, so the checked flag is
 * the single state that all paths read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Elremex.UI.NavControl
{
    public class NavBarButton : BaseButton
    {
        protected Image _ExCheckedBackgroundImage;//选中的背景图片
        protected Image _ExHoverBackgroundImage;//移上时的背景图片
        protected Image _ExUnCheckedBackgroundImage;//不选中的背景图片
        protected bool _checked;//是否选中


        /// <summary>
        /// Hidden keeps the designer from writing Checked into generated code. The setter has no
        /// change check, so assigning the same value again still reapplies the image and both
        /// colours.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
                if (value)
                {
                    // Checked uses the Active colour pair. Toggling while the pointer is over the
                    // button therefore replaces the hover colours until the next mouse enter.
                    this.BackgroundImage = _ExCheckedBackgroundImage;
                    this.ForeColor = _ExActiveForeColor;
                    this.BackColor = _ExActiveBackColor;
                }
                else
                {
                    this.BackgroundImage = _ExUnCheckedBackgroundImage;
                    this.ForeColor = _ExForeColor;
                    this.BackColor = _ExBackColor;
                }
            }
        }

        /// <summary>
        /// After storing, the setter picks the image from the current state. Assigning a checked
        /// image to an unchecked button leaves the unchecked image on screen. A null image shows no
        /// background.
        /// </summary>
        public Image ExCheckedBackgroundImage
        {
            get
            {
                return _ExCheckedBackgroundImage;
            }
            set
            {
                _ExCheckedBackgroundImage = value;

                if (_checked)
                {
                    this.BackgroundImage = _ExCheckedBackgroundImage;
                }
                else
                {
                    this.BackgroundImage = _ExUnCheckedBackgroundImage;
                }
            }
        }

        /// <summary>
        /// Only stored here. It is shown on the next OnMouseEnter, and it also decides whether
        /// OnMouseLeave touches the background image.
        /// </summary>
        public Image ExHoverBackgroundImage
        {
            get
            {
                return _ExHoverBackgroundImage;
            }
            set
            {
                _ExHoverBackgroundImage = value;
            }
        }

        public Image ExUnCheckedBackgroundImage
        {
            get
            {
                return _ExUnCheckedBackgroundImage;
            }
            set
            {
                _ExUnCheckedBackgroundImage = value;

                if (_checked)
                {
                    this.BackgroundImage = _ExCheckedBackgroundImage;
                }
                else
                {
                    this.BackgroundImage = _ExUnCheckedBackgroundImage;
                }
            }
        }

        public Color ExBackColor
        {
            get
            {
                return _ExBackColor;
            }
            set
            {
                _ExBackColor = value;
                // A checked button keeps showing its active colour.
                if (!_checked)
                    this.BackColor = _ExBackColor;
            }
        }

        public Color ExForeColor
        {
            get
            {
                return _ExForeColor;
            }
            set
            {
                _ExForeColor = value;
                if (!_checked)
                    this.ForeColor = _ExForeColor;
            }
        }

        /// <summary>
        /// The hover colours are only stored. They take effect on the next OnMouseEnter, not while
        /// the pointer is already over the button.
        /// </summary>
        public Color ExHoverBackColor
        {
            get
            {
                return _ExHoverBackColor;
            }
            set
            {
                _ExHoverBackColor = value;
            }
        }

        public Color ExHoverForeColor
        {
            get
            {
                return _ExHoverForeColor;
            }
            set
            {
                _ExHoverForeColor = value;
            }
        }

        /// <summary>
        /// The active colours are only stored. A button that is already checked keeps its old
        /// colours until Checked is set again or the mouse leaves.
        /// </summary>
        public Color ExActiveBackColor
        {
            get
            {
                return _ExActiveBackColor;
            }
            set
            {
                _ExActiveBackColor = value;
            }
        }

        public Color ExActiveForeColor
        {
            get
            {
                return _ExActiveForeColor;
            }
            set
            {
                _ExActiveForeColor = value;
            }
        }

        /// <summary>
        /// Default palette: one blue background each for the normal, hover and active states, with
        /// white text in all three.
        /// </summary>
        public Color _ExBackColor = Color.FromArgb(0, 138, 255);
        protected Color _ExForeColor = Color.White;
        public Color _ExHoverBackColor = Color.FromArgb(51, 160, 255);
        protected Color _ExHoverForeColor = Color.White;
        public Color _ExActiveBackColor = Color.FromArgb(0, 110, 204);
        protected Color _ExActiveForeColor = Color.White;

        /// <summary>
        /// No margin and no border let AutoSize buttons sit edge to edge in a flow layout at a
        /// fixed height of 30.
        /// </summary>
        public NavBarButton()
        {

            this.BackgroundImageLayout = ImageLayout.Center;
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = FlatStyle.Flat;
            this.Font = new Font("微软雅黑", 10);
            this.AutoSize = true;
            this.Margin = new Padding(0);
            this.Height = 30;

        }


        /// <summary>
        /// The image is restored only when a hover image exists, because OnMouseEnter changed it
        /// only in that case. The colours are always restored from _checked.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_ExHoverBackgroundImage != null)
            {
                if (_checked)
                {
                    this.BackgroundImage = _ExCheckedBackgroundImage;
                }
                else
                {
                    this.BackgroundImage = _ExUnCheckedBackgroundImage;
                }
            }

            if (_checked)
            {
                this.BackColor = _ExActiveBackColor;
                this.ForeColor = _ExActiveForeColor;
            }
            else
            {
                this.BackColor = _ExBackColor;
                this.ForeColor = _ExForeColor;
            }
        }

        /// <summary>
        /// The hover colours apply whether or not the button is checked, so a checked button loses
        /// its active colours while the pointer is over it.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (_ExHoverBackgroundImage != null)
            {
                this.BackgroundImage = _ExHoverBackgroundImage;
            }
            this.BackColor = _ExHoverBackColor;
            this.ForeColor = _ExHoverForeColor;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            this.Invalidate();//保证绘制按钮，去除高亮显示
        }

        /// <summary>
        /// Returns false for every instance, whatever the base class default is.
        /// </summary>
        protected override bool autoInvokeCommand
        {
            get
            {
                return false;
            }
        }
    }
}
