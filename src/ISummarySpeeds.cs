using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraEditors;

namespace PriraRio
{
    /// <summary>
    /// Pair of speed gauges updated together.
    /// Each summary view implements this interface. Callers push both speeds in one call and size
    /// the host from PreferredWidth.
    /// </summary>
    public interface ISummarySpeeds
    {
        /// <summary>
        /// Upload first, then download.
        /// </summary>
        void UpdateSpeeds(long lSpeedUpload, long lSpeedDownload);

        ISpeedControlInfo DownloadSpeedControlInfo {get;}
        ISpeedControlInfo UploadSpeedControlInfo { get; }

        int PreferredWidth { get; }
    }
}
