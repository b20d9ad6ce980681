// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Scrolling
{
    /// <summary>A view's scroll bars; the grid control hosts them.</summary>
    public class ScrollInfo
    {
        public VScrollBar VScroll { get; } = new VScrollBar { Dock = DockStyle.Right, Visible = false };
    }
}
