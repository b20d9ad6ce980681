/*
 * Declares a chart control that is fed numeric items and per-series customizations, and is
 * configured through legend, axis suffix, axis reversal, gridline and label pattern properties.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraCharts;

namespace PriraRio
{
    public interface ICustomChart
    {
        string Legend_Title { get; set; }
        LegendAlignmentVertical Legend_AlignmentVertical { get; set; }
        LegendAlignmentHorizontal Legend_AlignmentHorizontal { get; set; }
        bool Legend_Visible { get; set; }

        IEnumerable<INumericItem> DataSource { set; }
        IEnumerable<ISeriesCustomization> SeriesCustomizations { set; }
        void RefreshData();

        string YAxisSuffix { get; set; }
        String XAxisSuffix { get; set; }
        bool ReverseXAxis { get; set; }
        /// <summary>
        /// The axis maxima are write-only, so callers cannot read back the values they set.
        /// </summary>
        double MaxXValue { set; }
        double MaxYValue { set; }
        bool YAxisGridlinesVisible { get; set; }
        long YAxisGridlinesCount { get; set; }
        String YAxisLabelTextPattern { get; set; }
    }
}
