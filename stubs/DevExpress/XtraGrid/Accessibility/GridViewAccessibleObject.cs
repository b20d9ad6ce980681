// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Linq;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Accessibility
{
    /// <summary>
    /// A grid view's accessibility object: a table whose children are its rows and then its
    /// vertical scroll bar.
    /// </summary>
    public class GridViewAccessibleObject : BaseAccessible
    {
        private BaseGridDataPanelAccessibleObject _rows;

        public GridViewAccessibleObject(GridView view)
        {
            View = view;
        }

        public GridView View { get; }

        protected override AccessibleRole GetRole()
        {
            return AccessibleRole.Table;
        }

        protected virtual BaseGridDataPanelAccessibleObject CreateRows()
        {
            return new GridViewDataPanel(View);
        }

        internal override AccessibleObject[] GetChildren(AccessibleObject parent)
        {
            if (_rows == null)
            {
                _rows = CreateRows();
            }
            BaseAccessible scroll = new ScrollBarAccessible(View.ScrollInfo.VScroll);
            return _rows.GetChildren(parent).Concat(new[] { scroll.ToAccessibleObject(parent) }).ToArray();
        }

        /// <summary>The vertical scroll bar, named by its AccessibleName.</summary>
        private class ScrollBarAccessible : BaseAccessible
        {
            private readonly ScrollBar _scroll;

            public ScrollBarAccessible(ScrollBar scroll)
            {
                _scroll = scroll;
            }

            protected override AccessibleRole GetRole()
            {
                return AccessibleRole.ScrollBar;
            }

            internal override string Name => _scroll.AccessibleName;
        }

        public class GridViewDataPanel : BaseGridDataPanelAccessibleObject
        {
            public GridViewDataPanel(GridView view) : base(view)
            {
            }

            public override BaseAccessible CreateChild(int index)
            {
                GridAccessibleRow row = Grid.GetRow(index) as GridAccessibleRow;
                return row == null ? null : new GridRowAccessibleObject(row);
            }

            /// <summary>A data row, named by its cells' text.</summary>
            public class GridRowAccessibleObject : BaseAccessible
            {
                private readonly GridAccessibleRow _row;

                public GridRowAccessibleObject(GridAccessibleRow row)
                {
                    _row = row;
                }

                protected override AccessibleRole GetRole()
                {
                    return AccessibleRole.Row;
                }

                internal override string Name => _row?.Text;
            }
        }
    }

    /// <summary>One data row of a grid view, by its index.</summary>
    public class GridAccessibleRow : IAccessibleGridRow
    {
        private readonly GridView _view;
        private readonly int _nRow;

        internal GridAccessibleRow(GridView view, int nRow)
        {
            _view = view;
            _nRow = nRow;
        }

        internal string Text => _view.GetRowText(_nRow);
    }
}
