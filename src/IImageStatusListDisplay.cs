/*
 * Declares a display of a repeated SVG image with a total count, an enabled count and a
 * square-image option.
 */
using DevExpress.Utils.Svg;

namespace PriraRio
{
	public interface IImageStatusListDisplay
	{
		SvgImage SVGImage { get; set; }
		int ImageCount { get; set; }
		int EnabledCount { get; set; }
		bool SquareImages { get; set; }
	}

}
