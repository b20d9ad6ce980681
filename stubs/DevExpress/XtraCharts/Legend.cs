// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { Left, Center, Right }

    /// <summary>
    /// The Outside places take a band above or below the pane; the others lie over the pane.
    /// </summary>
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    public enum LegendDirection { TopToBottom, LeftToRight }

    /// <summary>
    /// Lists each series shown in the legend as a marker and its text. It is drawn unless
    /// Visibility is False, and only when it has entries.
    /// </summary>
    public class Legend
    {
        public LegendTitle Title { get; } = new LegendTitle();

        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.Right;

        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;

        public DefaultBoolean Visibility { get; set; }

        /// <summary>
        /// Null means the chart's Font.
        /// </summary>
        public Font Font { get; set; }

        public Color BackColor { get; set; } = Color.White;

        public BorderOptions Border { get; } = new BorderOptions();

        public LegendDirection Direction { get; set; }

        public DefaultBoolean EnableAntialiasing { get; set; }

        /// <summary>
        /// Pixels between two entries in a row.
        /// </summary>
        public int HorizontalIndent { get; set; } = 4;

        public Size MarkerSize { get; set; } = new Size(16, 10);

        public string Name { get; set; }

        public LegendPadding Padding { get; } = new LegendPadding();
    }

    public class LegendTitle
    {
        public string Text { get; set; } = "";

        public bool Visible { get; set; } = true;

        /// <summary>
        /// Null means the legend's font.
        /// </summary>
        public Font Font { get; set; }
    }

    public class LegendPadding
    {
        public int Left { get; set; } = 2;

        public int Right { get; set; } = 2;
    }

    /// <summary>
    /// A border drawn unless Visibility is False.
    /// </summary>
    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class CrosshairOptions
    {
        /// <summary>
        /// A vertical line through the argument the crosshair shows.
        /// </summary>
        public bool ShowArgumentLine { get; set; } = true;
    }

    /// <summary>
    /// The text a chart shows while none of its series has a point.
    /// </summary>
    public class EmptyChartText
    {
        internal const string Text = "No data";

        public Color TextColor { get; set; } = Color.Gray;
    }
}
