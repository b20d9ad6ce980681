// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class SeriesDrawOptions
    {
        public Color Color { get; set; }
    }

    /// <summary>
    /// Raised for each series as the chart draws; what the handler leaves here is what is drawn
    /// for the series and its legend entry.
    /// </summary>
    public class CustomDrawSeriesEventArgs : EventArgs
    {
        internal CustomDrawSeriesEventArgs(Series series, Color color, Size legendMarkerSize)
        {
            Series = series;
            SeriesDrawOptions = new SeriesDrawOptions { Color = color };
            LegendMarkerSize = legendMarkerSize;
            LegendText = series.Name;
        }

        public Series Series { get; }

        public SeriesDrawOptions SeriesDrawOptions { get; }

        /// <summary>
        /// Drawn as the legend marker instead of a box in the series' colour.
        /// </summary>
        public Image LegendMarkerImage { get; set; }

        public Size LegendMarkerSize { get; set; }

        /// <summary>
        /// True lets the chart dispose LegendMarkerImage once the legend is drawn.
        /// </summary>
        public bool DisposeLegendMarkerImage { get; set; } = true;

        public string LegendText { get; set; }
    }

    public class AxisLabelItem
    {
        internal AxisLabelItem(Axis axis, string strText)
        {
            Axis = axis;
            Text = strText;
        }

        public Axis Axis { get; }

        public string Text { get; set; }
    }

    /// <summary>
    /// Raised for each axis label as the chart draws; the item's Text is the text drawn.
    /// </summary>
    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        internal CustomDrawAxisLabelEventArgs(AxisLabelItem item)
        {
            Item = item;
        }

        public AxisLabelItem Item { get; }
    }

    /// <summary>
    /// One line of the crosshair's box.
    /// </summary>
    public class CrosshairElement
    {
        internal readonly string Text;
        internal readonly Color Color;

        internal CrosshairElement(string strText, Color color)
        {
            Text = strText;
            Color = color;
        }

        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// The points at one argument: a header with the argument, then one element per series.
    /// </summary>
    public class CrosshairElementGroup
    {
        internal readonly List<CrosshairElement> Elements = new List<CrosshairElement>();

        internal CrosshairElementGroup(CrosshairElement header)
        {
            HeaderElement = header;
        }

        public CrosshairElement HeaderElement { get; }
    }

    /// <summary>
    /// Raised while the crosshair shows (the mouse over the pane), before its box is drawn.
    /// </summary>
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        internal CustomDrawCrosshairEventArgs(List<CrosshairElementGroup> groups)
        {
            CrosshairElementGroups = groups;
        }

        public List<CrosshairElementGroup> CrosshairElementGroups { get; }
    }
}
