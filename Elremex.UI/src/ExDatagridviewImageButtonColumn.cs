/*
 * DataGridView column whose cells draw only a centred image on a row-striped background, switching
 * to a hover image while the pointer is over a cell. Column properties store their value and push
 * it into CellTemplate, from which the grid creates the column's cells. Both Clone overrides copy
 * each custom property onto the copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Elremex.UI
{
    public class ExDatagridviewImageButtonColumn : DataGridViewColumn
    {
        public ExDatagridviewImageButtonColumn()
            : base(new ButtonCell())
        {
           
        }
        /// <summary>
        /// Each column setter stores the value and forwards it when CellTemplate is a ButtonCell,
        /// while cells already created from the template keep their old values.
        /// </summary>
        private int _columnIndex;
        public int columnIndex
        {
            get { return _columnIndex; }
            set
            {
                _columnIndex = value;
                ButtonCell cell = CellTemplate as ButtonCell;
                if (cell != null)
                {
                    cell.columnIndex = value;
                }
            }
        }

        private Image _hoverImage;
        public Image hoverImage
        {
            get
            {
                return _hoverImage;
            }
            set
            {
                _hoverImage = value;
                ButtonCell cell = CellTemplate as ButtonCell;
                if (cell != null)
                {
                    cell.hoverImage = value;
                }
            }
        }

        /// <summary>
        /// Assigning a default image also makes it the cell's leave image, so moving the pointer
        /// off a cell returns to this image.
        /// </summary>
        public Image _defaultImage;
        public Image defalutImage
        {
            get
            {
                return _defaultImage;
            }
            set
            {
                _defaultImage = value;
                ButtonCell cell = CellTemplate as ButtonCell;
                if (cell != null)
                {
                    cell.defalutImage = value;
                    cell.backGroudImage = value;
                }
            }
        }

        private Color _backGround;
        public Color backGround
        {
            get { return _backGround; }
            set
            {
                _backGround = value;
                ButtonCell cell = CellTemplate as ButtonCell;
                if (cell != null)
                {
                    cell.backGround = value;
                }
            }
        }

        private Color _alertBackGround;
        public Color alertBackGround
        {
            get { return _alertBackGround; }
            set
            {
                _alertBackGround = value;
                ButtonCell cell = CellTemplate as ButtonCell;
                if (cell != null)
                {
                    cell.alertBackGround = value;
                }
            }
        }
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Only null or a ButtonCell, or a subclass of it, is accepted; anything else throws
                // InvalidCastException.
                if (value != null && !(value is ButtonCell))
                {
                    throw new InvalidCastException("Must be a ButtonCell");
                }
                base.CellTemplate = value;
            }
        }
        public override object Clone()
        {
            // Reassigning through the setters pushes each value into the copy's template as well
            // as its fields.
            ExDatagridviewImageButtonColumn cl = (ExDatagridviewImageButtonColumn)base.Clone();
            cl.hoverImage = hoverImage;
            cl.columnIndex = columnIndex;
            cl.defalutImage = defalutImage;
            cl.backGround = backGround;
            cl.alertBackGround = alertBackGround;
            return cl;
        }
    }
    public class ButtonCell : DataGridViewButtonCell
    {
        private Font font;
        private Image currentImage;


        /// <summary>
        /// columnIndex is only stored and copied here, and invalidation uses the base ColumnIndex.
        /// </summary>
        public int columnIndex = 0;

        public Image _defaultImage;
        public ButtonCell()
            : base()
        {
            font = new Font("微软雅黑", 9);
        }

        /// <summary>
        /// Returning true makes the grid unshare the row before OnMouseEnter and OnMouseLeave, so
        /// changes to currentImage belong to this row's own cell instance.
        /// </summary>
        protected override bool MouseEnterUnsharesRow(int rowIndex)
        {
            return true;
        }
        protected override bool MouseLeaveUnsharesRow(int rowIndex)
        {
            return true;
        }
        protected override void OnMouseEnter(int rowIndex)
        {
            // With no hover image the cell keeps its current image and nothing is repainted.
            if (hoverImage != null)
            {
                currentImage = hoverImage;
                // The whole column this cell stands in is repainted.
                DataGridView.InvalidateColumn(ColumnIndex);
            }
        }
        protected override void OnMouseLeave(int rowIndex)
        {
            // Leaving restores backGroudImage, which the column sets equal to the default image.
            if (backGroudImage != null)
            {
                currentImage = backGroudImage;
                DataGridView.InvalidateColumn(ColumnIndex);
            }
        }

        /// <summary>
        /// Setting the default image also makes it the image drawn on the next paint.
        /// </summary>
        public Image defalutImage
        {
            get { return _defaultImage; }
            set
            {
                _defaultImage = value;
                currentImage = _defaultImage;
            }
        }
        public Image backGroudImage
        {
            get;
            set;
        }
        public Image hoverImage
        {
            get;
            set;
        }

        public Color backGround
        {
            get;
            set;
        }

        public Color alertBackGround
        {
            get;
            set;
        }
        

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // With no current image this override draws nothing, neither the background nor the
            // base button.
            if (currentImage != null)
            {
                Color bColor = backGround;
                // Rows alternate by index, so even rows (0, 2, ...) use backGround and odd rows
                // use alertBackGround.
                if (rowIndex % 2 == 1)
                {
                    bColor = alertBackGround;
                }
                else
                {
                    bColor = backGround;
                }

                using (Brush back = new SolidBrush(bColor))
                    graphics.FillRectangle(back, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
                // The image is drawn at its own size and centred, so a 16x16 image in an 80x24
                // cell at (x, y) goes to (x + 32, y + 4).
                graphics.DrawImage(currentImage, cellBounds.X + (cellBounds.Width - currentImage.Width) / 2, cellBounds.Y + (cellBounds.Height - currentImage.Height) / 2);
            }
        }
        public override object Clone()
        {
            ButtonCell cell = (ButtonCell)base.Clone();
            cell.backGroudImage = backGroudImage;
            cell.hoverImage = hoverImage;
            cell.columnIndex = columnIndex;
            // Setting defalutImage on the copy also sets its currentImage, so a cloned cell starts
            // with the default image and no hover state.
            cell.defalutImage = defalutImage;
            cell.backGround = backGround;
            cell.alertBackGround = alertBackGround;
            return cell;
        }
    }
}
