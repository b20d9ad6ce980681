/*
 * Declares a control showing an SVG image together with a text string.
 */
using DevExpress.Utils.Svg;

namespace PriraRio
{
    public interface IImageAndText
    {
        SvgImage SVGImage { get; set; } 
        string Text { get; set; }
    }
}
