/*
 * DataGridView column whose cells show one fixed caption, taken from the text property rather than
 * the cell value, centred over a row-striped background, with a colour and font that change while
 * the pointer is over the cell. The column's setters store each value and forward it to its
 * ExDatagridviewTextCell template. Cells paint with a current colour and font that the default
 * setters and the mouse handlers switch between default and hover values, and Clone on both types
 * copies every custom property onto the copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Elremex.UI
{
    public class ExDatagridviewTextButtonColumn : DataGridViewColumn
    {
        public ExDatagridviewTextButtonColumn()
            : base(new ExDatagridviewTextCell())
        {

        }

        /// <summary>
        /// Each column setter stores the value and forwards it when CellTemplate is an
        /// ExDatagridviewTextCell, while cells already created from the template keep their old
        /// values.
        /// </summary>
        private Color _defaultColor;
        public Color defaultColor
        {
            get
            {
                return _defaultColor;
            }
            set
            {
                _defaultColor = value;
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
                if (cell != null)
                {
                    cell.defaultColor = value;
                }
            }
        }
        private Color _hoverColor;
        public Color hoverColor
        {
            get
            {
                return _hoverColor;
            }
            set
            {
                _hoverColor = value;
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
                if (cell != null)
                {
                    cell.hoverColor = value;
                }
            }
        }
        private Font _defaultFont;
        public Font defaultFont
        {
            get { return _defaultFont; }
            set
            {
                _defaultFont = value;
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
                if (cell != null)
                {
                    cell.defaultFont = value;
                }
            }
        }
        private Font _hoeverFont;
        public Font hoverFont
        {
            get { return _hoeverFont; }
            set
            {
                _hoeverFont = value;
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
                if (cell != null)
                {
                    cell.hoverFont = value;
                }
            }
        }

        /// <summary>
        /// Caption drawn in every cell made from the template, and null or whitespace draws no
        /// text.
        /// </summary>
        private String _text;
        public String text
        {
            get { return _text; }
            set
            {
                _text = value;
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
                if (cell != null)
                {
                    cell.text = value;
                }
            }
        }
        private int _columnIndex;
        public int columnIndex
        {
            get { return _columnIndex; }
            set
            {
                _columnIndex = value;
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
                if (cell != null)
                {
                    cell.columnIndex = value;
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
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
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
                ExDatagridviewTextCell cell = CellTemplate as ExDatagridviewTextCell;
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
                // Only null or an ExDatagridviewTextCell, or a subclass of it, is accepted; anything
                // else throws InvalidCastException.
                if (value != null && !(value is ExDatagridviewTextCell))
                {
                    throw new InvalidCastException("Must be a ExDatagridviewTextCell");
                }
                base.CellTemplate = value;
            }
        }
        public override object Clone()
        {
            // The copy's setters push each value into its own template as well as its fields.
            ExDatagridviewTextButtonColumn cl = (ExDatagridviewTextButtonColumn)base.Clone();
            cl.defaultFont = defaultFont;
            cl.defaultColor = defaultColor;
            cl.columnIndex = columnIndex;
            cl.hoverFont = hoverFont;
            cl.hoverColor = hoverColor;
            cl.text = text;
            cl.backGround = backGround;
            cl.alertBackGround = alertBackGround;
            return cl;
        }
    }
    /// <summary>
    /// Button cell that paints its own caption, and the value and formattedValue passed to Paint
    /// are not used.
    /// </summary>
    public class ExDatagridviewTextCell : DataGridViewButtonCell
    {
        /// <summary>
        /// font and foreColor hold the look currently painted, set by the default setters and
        /// swapped by the mouse handlers.
        /// </summary>
        private Font font;
        private Color foreColor;
        private Color _defaultColor;
        public Color hoverColor;
        private Font _defaultFont;
        /// <summary>
        /// columnIndex is only stored and copied, and invalidation uses the base ColumnIndex.
        /// </summary>
        public int columnIndex = 0;
        public ExDatagridviewTextCell()
            : base()
        {
            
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


        public Color defaultColor
        {
            get
            {
                return _defaultColor;
            }
            set
            {
                // Also sets the colour in use, so assigning a default changes what the next paint
                // draws.
                _defaultColor = value;
                foreColor = value;
            }
        }

        public Font defaultFont
        {
            get { return _defaultFont; }
            set
            {
                // Likewise makes this the font used by the next paint.
                _defaultFont = value;
                font = value;

            }
        }

        public Font hoverFont
        {
            get;
            set;
        }

        public String text
        {
            get;
            set;
        }
        /// <summary>
        /// Returning true makes the grid unshare the row before the enter and leave handlers, so
        /// the changed colour and font stay on this row's own cell.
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
            // hoverColor is applied unconditionally, unlike hoverFont, which replaces the font
            // only when it is set.
            foreColor = hoverColor;

            if (hoverFont != null)
            {
                font = hoverFont;
            }
            // The whole column this cell stands in is repainted.
            DataGridView.InvalidateColumn(ColumnIndex);
        }
        protected override void OnMouseLeave(int rowIndex)
        {
            foreColor = defaultColor;

            // The font is restored only when hoverFont is set, since only then did OnMouseEnter
            // change it.
            if (hoverFont != null)
            {
                font = defaultFont;
            }
            DataGridView.InvalidateColumn(ColumnIndex);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Color bColor = backGround;
            // Even row indexes use backGround and odd ones alertBackGround, so rows 0, 1, 2 paint
            // default, alternate, default.
            if (rowIndex % 2 == 1)
            {
                bColor = alertBackGround;
            }
            else
            {
                bColor = backGround;
            }

            // The background is filled on every paint even when there is no caption, and the base
            // button is never drawn.
            using (Brush back = new SolidBrush(bColor))
                graphics.FillRectangle(back, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            if (!String.IsNullOrWhiteSpace(text))
            {
                // Without a defaultFont the text is drawn in the cell style's font.
                Font textFont = font ?? cellStyle.Font;
                // Centring uses the measured size, so a caption measuring 30x14 in an 80x24 cell
                // is drawn at (x + 25, y + 5).
                SizeF textSize = graphics.MeasureString(text, textFont);

                using (Brush fore = new SolidBrush(foreColor))
                using (StringFormat format = new StringFormat())
                    graphics.DrawString(text, textFont, fore, cellBounds.X + (cellBounds.Width - textSize.Width) / 2, cellBounds.Y + (cellBounds.Height - textSize.Height) / 2, format);
            }

        }
        public override object Clone()
        {
            ExDatagridviewTextCell cell = (ExDatagridviewTextCell)base.Clone();
            // defaultFont and defaultColor go through their setters on the copy, which also reset
            // its current font and colour, so a cloned cell starts in the default look.
            cell.defaultFont = defaultFont;
            cell.defaultColor = defaultColor;
            cell.columnIndex = columnIndex;
            cell.hoverFont = hoverFont;
            cell.hoverColor = hoverColor;
            cell.text = text;
            cell.backGround = backGround;
            cell.alertBackGround = alertBackGround;
            return cell;
        }
    }
}
