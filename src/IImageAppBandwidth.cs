/*
 * Extends the app bandwidth settings contract with a left-side SVG image and a Clear operation.
 */
using DevExpress.Utils.Svg;

namespace PriraRio
{
    public interface IImageAppBandwidth : IAppBandwidthSettings
    {
        SvgImage ImageLeft { get; set; }
        void Clear();
    }
}
