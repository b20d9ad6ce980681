/*
 * Builds a borderless, half-opaque form kept out of the taskbar and enrolled for automatic
 * foreground color updates.
 */
namespace PriraRio
{
    public partial class TranslucentForm : DevExpress.XtraEditors.XtraForm
    {
        public TranslucentForm()
        {
            InitializeComponent();
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }
    }
}
