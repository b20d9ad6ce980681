// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Accessibility;
using DevExpress.XtraGrid.Scrolling;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A way of showing a GridControl's data: the control lays out, draws, clicks and reports its
    /// accessibility through its MainView.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Changed();
        }

        internal void Changed()
        {
            GridControl?.RefreshView();
        }

        internal abstract ScrollInfo ScrollInfo { get; }

        internal abstract BaseAccessible AccessibleInstance { get; }

        internal abstract void UpdateScrollBar();

        internal abstract void Draw(Graphics g);

        internal abstract void Click(Point point);
    }
}
