// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Shows the tool tips of the controls that use it, through a Windows Forms ToolTip.
    /// </summary>
    public class ToolTipController
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public ToolTipType ToolTipType { get; set; }

        public int SuperTipMaxWidth { get; set; }

        /// <summary>Sets (or with null or empty text, clears) the tip shown over the control.</summary>
        internal void SetToolTip(Control control, string text)
        {
            _toolTip.SetToolTip(control, text);
        }
    }

    /// <summary>What a tool tip about to be shown will say.</summary>
    public class ToolTipControllerShowEventArgs
    {
        public string ToolTip { get; set; }
    }

    /// <summary>A rich tool tip (the designer code only passes one along, null here).</summary>
    public class SuperToolTip
    {
    }

    /// <summary>A key combination given to an editor button (the designer code passes Keys.None).</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
        }
    }

    /// <summary>Mouse event data that a handler can mark as handled to stop the control's own reaction.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }

        public bool Handled { get; set; }
    }
}
