/*
 * Gives the grid view custom accessibility. AccessibleGridView creates MyGridViewAccessibleObject
 * as its accessible object and names its vertical scroll bar. That object reports no role for the
 * grid itself and builds rows through MyGridViewDataPanel, whose rows report the ListItem role.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.Accessibility;

   /// <summary>
   /// Q674695 This is a set of classes that implements proper alt-text and add accessible name for grid and vertical scroll bar.
/// </summary>

namespace PriraRio
{
    public class AccessibleGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        protected override BaseAccessible CreateAccessibleInstance()
        {
            return new MyGridViewAccessibleObject(this);
        }

        protected override ScrollInfo CreateScrollInfo()
        {
            ScrollInfo scrollInfo = base.CreateScrollInfo();
            // The name is set on the scroll info returned by the base call, before the view
            // receives it.
            scrollInfo.VScroll.AccessibleName = "grid vertical scroll";
            return scrollInfo;
        }
    }

    public class MyGridViewAccessibleObject : DevExpress.XtraGrid.Accessibility.GridViewAccessibleObject
    {
        public MyGridViewAccessibleObject(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { }

        protected override AccessibleRole GetRole()
        {
            return AccessibleRole.None;
        }

        /// <summary>
        /// Rows are created through the nested panel, so each row object comes from its
        /// CreateChild.
        /// </summary>
        protected override BaseGridDataPanelAccessibleObject CreateRows()
        {
            return new MyGridViewDataPanel(View);
        }


        protected class MyGridViewDataPanel : DevExpress.XtraGrid.Accessibility.GridViewAccessibleObject.GridViewDataPanel
        {
            public MyGridViewDataPanel(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { }

            public override BaseAccessible CreateChild(int index)
            {
                IAccessibleGridRow row = Grid.GetRow(index);
                // Returns null when the grid has no row at that index, so no child is created for
                // it.
                return row == null ? null : new MyGridRowAccessibleObject(row as DevExpress.XtraGrid.Accessibility.GridAccessibleRow);
            }

            public class MyGridRowAccessibleObject : DevExpress.XtraGrid.Accessibility.GridViewAccessibleObject.GridViewDataPanel.GridRowAccessibleObject
            {
                public MyGridRowAccessibleObject(DevExpress.XtraGrid.Accessibility.GridAccessibleRow row) : base(row) { }

                protected override AccessibleRole GetRole()
                {
                    return AccessibleRole.ListItem;
                }

            }
        }
    }

}
