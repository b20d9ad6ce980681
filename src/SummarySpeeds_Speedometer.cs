/*
 * Two speedometer gauges side by side, download on the left and upload on the right, enrolled for
 * automatic foreground color updates.
 */
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace PriraRio
{
    public partial class SummarySpeeds_Speedometer : DevExpress.XtraEditors.XtraUserControl, ISummarySpeeds
    {
        public SummarySpeeds_Speedometer()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }

        /// <summary>
        /// Both speeds go into each gauge's CurrentValueDown; CurrentValueUp is left untouched.
        /// </summary>
        public void UpdateSpeeds(long lSpeedUpload, long lSpeedDownload)
        {
            speedControl_Upload.CurrentValueDown = lSpeedUpload;
            speedControl_Download.CurrentValueDown = lSpeedDownload;
        }

        public ISpeedControlInfo DownloadSpeedControlInfo => speedControl_Download;

        public ISpeedControlInfo UploadSpeedControlInfo => speedControl_Upload;

        /// <summary>
        /// Sums both gauge widths and the fixed 20 pixel spacer column between them.
        /// </summary>
        public int PreferredWidth => speedControl_Download.Width + speedControl_Upload.Width + (int)tableLayoutPanel1.ColumnStyles[1].Width;
    }
}
