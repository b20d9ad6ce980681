/*
 * Declares per-series chart styling: the series name it applies to, a legend image and a color.
 */
using System.Drawing;

namespace PriraRio
{
    public interface ISeriesCustomization
    {
        string SeriesName { get; set; }
        Image LegendImage { get; set; }
        Color color { get; set; }
    }
}
