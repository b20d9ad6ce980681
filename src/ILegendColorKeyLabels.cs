/*
 * Declares a legend rebuilt from three arrays of names, tooltips and colors.
 */
using System.Drawing;

namespace PriraRio
{
    public interface ILegendColorKeyLabels
    {
        void UpdateLegend(string[] arryName, string[] arrayToolTip, Color[] arrayColor );
    }
}
