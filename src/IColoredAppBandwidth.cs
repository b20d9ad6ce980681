/*
 * Exposes a settable pair of colors, one for the left side and one for the right.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;

namespace PriraRio
{
    public interface IColoredAppBandwidth
    {
        System.Drawing.Color colorLeft { get; set; }
        System.Drawing.Color colorRight { get; set; }
    }
}
