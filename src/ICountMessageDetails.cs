/*
 * Declares a display pairing a count, an SVG image and a message, with separate events for mouse
 * clicks and details clicks.
 */
using System;
using DevExpress.Utils.Svg;

namespace PriraRio
{
    public interface ICountMessageDetails
    {
        int Count { get; set; }
        SvgImage SVGImage { get; set; }
        string Message { get; set; }        
        event EventHandler MouseClicked;
        event EventHandler DetailsClicked;
    }
}
