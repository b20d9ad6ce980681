// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Doughnut }

    public enum PieSweepDirection { Clockwise, Counterclockwise }

    public enum FillMode { Solid }

    /// <summary>
    /// How a series is drawn; the chart reads its view when it paints.
    /// </summary>
    public abstract class SeriesViewBase
    {
    }

    /// <summary>
    /// Straight lines from point to point on an XY diagram.
    /// </summary>
    public class LineSeriesView : SeriesViewBase, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A smooth curve through the points.
    /// </summary>
    public class SplineSeriesView : LineSeriesView
    {
    }

    /// <summary>
    /// A ring of segments, one per point, each sweeping its share of the points' total.
    /// </summary>
    public class DoughnutSeriesView : SeriesViewBase
    {
        public int HoleRadiusPercent { get; set; } = 60;

        /// <summary>
        /// Degrees, clockwise from three o'clock, where the first segment starts.
        /// </summary>
        public int Rotation { get; set; }

        public PieSweepDirection SweepDirection { get; set; }

        public BorderOptions Border { get; } = new BorderOptions();

        public FillStyle FillStyle { get; } = new FillStyle();
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }

        public double[] Values { get; }

        /// <summary>
        /// Empty means the series' colour.
        /// </summary>
        public Color Color { get; set; }
    }

    /// <summary>
    /// A named list of points and the view that draws them. As a chart's SeriesTemplate it also
    /// names the data members each bound item gives its point from.
    /// </summary>
    public class Series : ISupportInitialize, IDisposable
    {
        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            if (viewType == ViewType.Doughnut)
            {
                View = new DoughnutSeriesView();
            }
        }

        public string Name { get; set; }

        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();

        public SeriesViewBase View { get; set; }

        /// <summary>
        /// True writes each point's value beside it.
        /// </summary>
        public DefaultBoolean LabelsVisibility { get; set; }

        public bool ShowInLegend { get; set; } = true;

        public string ToolTipPointPattern { get; set; }

        public string CrosshairLabelPattern { get; set; }

        public string ArgumentDataMember { get; set; }

        public List<string> ValueDataMembers { get; } = new List<string>();

        /// <summary>
        /// A series holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
