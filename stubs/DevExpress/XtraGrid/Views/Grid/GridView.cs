// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraGrid.Accessibility;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Draws the grid control's data source as rows of text cells, one column per item property.
    /// The rows sit under an optional group panel band and column header row, with an optional
    /// indicator strip on the left. The option setters call Changed. UpdateScrollBar sets the
    /// vertical bar, whose value TopRow passes to Draw and Click, and Click stores the focused row
    /// and column that Draw highlights. Only CellFocus and None exist in this stub, while the
    /// DevExpress enum also has row focus styles.
    /// </summary>
    public enum DrawFocusRectStyle { CellFocus, None }

    /// <summary>
    /// Shows the grid control's rows as rows of text cells, one cell per public property of the
    /// row type. A click focuses a row and cell; the options say how that shows.
    /// </summary>
    public class GridView : BaseView, IAccessibleGrid
    {
        private const int IndicatorSize = 16;

        private ScrollInfo _scrollInfo;
        private BaseAccessible _accessible;
        private DrawFocusRectStyle _focusRectStyle = DrawFocusRectStyle.CellFocus;
        private bool _bScrolls;
        private int _nFocusedRow;
        private int _nFocusedColumn;

        public GridView()
        {
            OptionsView = new GridOptionsView(Changed);
            OptionsSelection = new GridOptionsSelection(Changed);
        }

        public GridOptionsView OptionsView { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public DrawFocusRectStyle FocusRectStyle
        {
            get { return _focusRectStyle; }
            set
            {
                _focusRectStyle = value;
                Changed();
            }
        }

        protected virtual BaseAccessible CreateAccessibleInstance()
        {
            return new GridViewAccessibleObject(this);
        }

        protected virtual ScrollInfo CreateScrollInfo()
        {
            return new ScrollInfo();
        }

        internal override ScrollInfo ScrollInfo => _scrollInfo ?? (_scrollInfo = CreateScrollInfo());

        internal override BaseAccessible AccessibleInstance => _accessible ?? (_accessible = CreateAccessibleInstance());

        private IList Rows => ListBindingHelper.GetList(GridControl?.DataSource) as IList;

        /// <summary>
        /// This stub rebuilds the columns from the data source's item properties on each read,
        /// unlike DevExpress, where GridView keeps a Columns collection of GridColumn objects that
        /// can be hidden, reordered and captioned.
        /// </summary>
        private PropertyDescriptor[] Columns => ListBindingHelper.GetListItemProperties(GridControl?.DataSource).Cast<PropertyDescriptor>().ToArray();

        internal int RowCount => Rows?.Count ?? 0;

        int IAccessibleGrid.RowCount => RowCount;

        IAccessibleGridRow IAccessibleGrid.GetRow(int index)
        {
            return index >= 0 && index < RowCount ? new GridAccessibleRow(this, index) : null;
        }

        internal string GetRowText(int nRow)
        {
            return string.Join(" ", Columns.Select(column => GetCellText(nRow, column)));
        }

        private string GetCellText(int nRow, PropertyDescriptor column)
        {
            return Convert.ToString(column.GetValue(Rows[nRow]));
        }

        private int RowHeight => GridControl.Font.Height + 6;

        private int GroupPanelHeight => OptionsView.ShowGroupPanel ? RowHeight + 10 : 0;

        private int DataTop => GroupPanelHeight + (OptionsView.ShowColumnHeaders ? RowHeight : 0);

        private int IndicatorWidth => OptionsView.ShowIndicator ? IndicatorSize : 0;

        private int CellsWidth => GridControl.ClientSize.Width - IndicatorWidth - (_bScrolls ? ScrollInfo.VScroll.Width : 0);

        private int TopRow => _bScrolls ? ScrollInfo.VScroll.Value : 0;

        private Rectangle CellBounds(int y, int nColumn, int nColumns)
        {
            int nWidth = CellsWidth / nColumns;
            int x = IndicatorWidth + nColumn * nWidth;
            return new Rectangle(x, y, nColumn == nColumns - 1 ? CellsWidth - nColumn * nWidth : nWidth, RowHeight);
        }

        /// <summary>Shows the vertical scroll bar when the rows overflow, ranged over the rows.</summary>
        internal override void UpdateScrollBar()
        {
            if (GridControl == null)
            {
                return;
            }
            VScrollBar scroll = ScrollInfo.VScroll;
            int nFit = Math.Max(1, (GridControl.ClientSize.Height - DataTop) / RowHeight);
            _bScrolls = RowCount > nFit;
            scroll.Visible = _bScrolls;
            scroll.Value = Math.Min(scroll.Value, Math.Max(0, RowCount - nFit));
            scroll.LargeChange = nFit;
            scroll.Maximum = Math.Max(0, RowCount - 1);
        }

        internal override void Draw(Graphics g)
        {
            PropertyDescriptor[] columns = Columns;
            g.Clear(SystemColors.Window);
            if (OptionsView.ShowGroupPanel)
            {
                // The group panel is only a dark band in this stub; DevExpress draws it with a
                // prompt text and the headers of grouped columns.
                g.FillRectangle(SystemBrushes.ControlDark, 0, 0, IndicatorWidth + CellsWidth, GroupPanelHeight);
            }
            int y = GroupPanelHeight;
            if (OptionsView.ShowColumnHeaders)
            {
                g.FillRectangle(SystemBrushes.Control, 0, y, IndicatorWidth + CellsWidth, RowHeight);
                for (int nColumn = 0; nColumn < columns.Length; nColumn++)
                {
                    DrawCell(g, columns[nColumn].DisplayName, CellBounds(y, nColumn, columns.Length), SystemColors.ControlText);
                }
                y += RowHeight;
            }
            for (int nRow = TopRow; nRow < RowCount && y < GridControl.ClientSize.Height; nRow++, y += RowHeight)
            {
                bool bFocusedRow = nRow == _nFocusedRow;
                if (OptionsView.ShowIndicator)
                {
                    g.FillRectangle(SystemBrushes.Control, 0, y, IndicatorWidth, RowHeight);
                    g.DrawRectangle(SystemPens.ControlDark, 0, y, IndicatorWidth - 1, RowHeight - 1);
                    if (bFocusedRow && OptionsSelection.UseIndicatorForSelection)
                    {
                        int yMid = y + RowHeight / 2;
                        g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(5, yMid - 4), new Point(10, yMid), new Point(5, yMid + 4) });
                    }
                }
                bool bHighlightRow = bFocusedRow && OptionsSelection.EnableAppearanceFocusedRow;
                if (bHighlightRow)
                {
                    g.FillRectangle(SystemBrushes.Highlight, IndicatorWidth, y, CellsWidth, RowHeight);
                }
                for (int nColumn = 0; nColumn < columns.Length; nColumn++)
                {
                    Rectangle cell = CellBounds(y, nColumn, columns.Length);
                    bool bFocusedCell = bFocusedRow && nColumn == _nFocusedColumn;
                    bool bHighlightCell = bFocusedCell && OptionsSelection.EnableAppearanceFocusedCell;
                    if (bHighlightCell)
                    {
                        g.FillRectangle(SystemBrushes.HotTrack, cell);
                    }
                    DrawCell(g, GetCellText(nRow, columns[nColumn]), cell, bHighlightRow || bHighlightCell ? SystemColors.HighlightText : SystemColors.WindowText);
                    if (bFocusedCell && FocusRectStyle == DrawFocusRectStyle.CellFocus && GridControl.Focused)
                    {
                        ControlPaint.DrawFocusRectangle(g, cell);
                    }
                }
            }
        }

        private void DrawCell(Graphics g, string strText, Rectangle cell, Color color)
        {
            TextRenderer.DrawText(g, strText, GridControl.Font, Rectangle.Inflate(cell, -3, 0), color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            g.DrawLine(SystemPens.ControlLight, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
            g.DrawLine(SystemPens.ControlLight, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
        }

        /// <summary>Focuses the clicked row, and the clicked cell when the click is on one.</summary>
        internal override void Click(Point point)
        {
            int nRow = point.Y < DataTop ? -1 : TopRow + (point.Y - DataTop) / RowHeight;
            int nColumns = Columns.Length;
            if (nRow < 0 || nRow >= RowCount)
            {
                return;
            }
            _nFocusedRow = nRow;
            if (point.X >= IndicatorWidth && nColumns > 0)
            {
                _nFocusedColumn = Math.Min(nColumns - 1, (point.X - IndicatorWidth) / Math.Max(1, CellsWidth / nColumns));
            }
            GridControl.Invalidate();
        }
    }

    /// <summary>What the view shows besides its cells.</summary>
    public class GridOptionsView
    {
        private readonly Action _changed;
        private bool _bShowColumnHeaders = true;
        private bool _bShowGroupPanel = true;
        private bool _bShowIndicator = true;

        internal GridOptionsView(Action changed)
        {
            _changed = changed;
        }

        public bool ShowColumnHeaders
        {
            get { return _bShowColumnHeaders; }
            set { _bShowColumnHeaders = value; _changed(); }
        }

        public bool ShowGroupPanel
        {
            get { return _bShowGroupPanel; }
            set { _bShowGroupPanel = value; _changed(); }
        }

        public bool ShowIndicator
        {
            get { return _bShowIndicator; }
            set { _bShowIndicator = value; _changed(); }
        }
    }

    /// <summary>How the focused row and cell show.</summary>
    public class GridOptionsSelection
    {
        private readonly Action _changed;
        private bool _bEnableAppearanceFocusedCell = true;
        private bool _bEnableAppearanceFocusedRow = true;
        private bool _bUseIndicatorForSelection = true;

        internal GridOptionsSelection(Action changed)
        {
            _changed = changed;
        }

        public bool EnableAppearanceFocusedCell
        {
            get { return _bEnableAppearanceFocusedCell; }
            set { _bEnableAppearanceFocusedCell = value; _changed(); }
        }

        public bool EnableAppearanceFocusedRow
        {
            get { return _bEnableAppearanceFocusedRow; }
            set { _bEnableAppearanceFocusedRow = value; _changed(); }
        }

        /// <summary>Whether the indicator marks the focused row.</summary>
        public bool UseIndicatorForSelection
        {
            get { return _bUseIndicatorForSelection; }
            set { _bUseIndicatorForSelection = value; _changed(); }
        }
    }
}
