// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram
    {
    }

    /// <summary>
    /// Arguments along X, values along Y, drawn in one pane.
    /// </summary>
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();

        public AxisY AxisY { get; } = new AxisY();

        public Pane DefaultPane { get; } = new Pane();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class Pane
    {
        public Color BackColor { get; set; }

        public bool BorderVisible { get; set; } = true;
    }

    public abstract class Axis
    {
        internal Axis(bool bGridLinesVisible)
        {
            GridLines.Visible = bGridLinesVisible;
        }

        /// <summary>
        /// The part shown; while it is Auto, WholeRange (or, while that is Auto too, the data) is.
        /// </summary>
        public AxisRange VisualRange { get; } = new AxisRange();

        public AxisRange WholeRange { get; } = new AxisRange();

        public bool Reverse { get; set; }

        public GridLines GridLines { get; } = new GridLines();

        public Tickmarks Tickmarks { get; } = new Tickmarks();

        /// <summary>
        /// False hides the axis line, its tickmarks and its labels.
        /// </summary>
        public DefaultBoolean Visibility { get; set; }

        public Color Color { get; set; } = Color.Gray;

        /// <summary>
        /// The designer's list of panes the axis shows in; there is one pane.
        /// </summary>
        public string VisibleInPanesSerializable { get; set; }

        public List<ConstantLine> ConstantLines { get; } = new List<ConstantLine>();

        /// <summary>
        /// When there are any, they are the axis' labels instead of the automatic ones.
        /// </summary>
        public List<CustomAxisLabel> CustomLabels { get; } = new List<CustomAxisLabel>();

        public AxisLabel Label { get; } = new AxisLabel();
    }

    public class AxisX : Axis
    {
        public AxisX() : base(false)
        {
        }
    }

    public class AxisY : Axis
    {
        public AxisY() : base(true)
        {
        }
    }

    public class AxisRange
    {
        internal double Min;
        internal double Max;

        public bool Auto { get; set; } = true;

        /// <summary>
        /// True lets the chart pad the range by a twentieth of its span on each side; false pads
        /// it by SideMarginsValue.
        /// </summary>
        public bool AutoSideMargins { get; set; } = true;

        public double SideMarginsValue { get; set; }

        public void SetMinMaxValues(double dMin, double dMax)
        {
            Min = dMin;
            Max = dMax;
            Auto = false;
        }
    }

    public class GridLines
    {
        public bool Visible { get; set; }

        /// <summary>
        /// Adds a line halfway between each two major ones.
        /// </summary>
        public bool MinorVisible { get; set; }

        public Color Color { get; set; } = Color.LightGray;
    }

    public class Tickmarks
    {
        public bool Visible { get; set; } = true;

        public bool MinorVisible { get; set; } = true;
    }

    public class AxisLabel
    {
        /// <summary>
        /// Like "{V:#0.0}": {V} is the label's value, with an optional .NET format after the colon.
        /// </summary>
        public string TextPattern { get; set; }
    }

    /// <summary>
    /// A line across the pane at one value of its axis.
    /// </summary>
    public class ConstantLine
    {
        internal readonly string Name;
        internal readonly double AxisValue;

        public ConstantLine(string strName, double dValue)
        {
            Name = strName;
            AxisValue = dValue;
        }

        public Color Color { get; set; } = Color.Black;

        public bool ShowInLegend { get; set; } = true;

        /// <summary>
        /// True draws the line under the series, false over them.
        /// </summary>
        public bool ShowBehind { get; set; }
    }

    public class CustomAxisLabel
    {
        internal readonly string Text;
        internal readonly double AxisValue;

        public CustomAxisLabel(string strText, double dValue)
        {
            Text = strText;
            AxisValue = dValue;
        }

        /// <summary>
        /// Empty means the chart's ForeColor.
        /// </summary>
        public Color TextColor { get; set; }
    }
}
