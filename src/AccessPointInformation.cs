/*
 * A DevExpress user control that shows one access point's details in labels, grouped into a
 * details table, HT, VHT and HE capability tables, and a section for the current connection. Every
 * string property reads and writes a label's Text directly, so those labels are the only store for
 * the values. Score keeps an int and shows a matching image. ConnectedMode shows or hides the
 * connection section and resizes the control's height to fit. Callers can wrap a batch of property
 * sets in MySuspendLayout and MyResumeLayout.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace PriraRio
{
    public partial class AccessPointInformation : DevExpress.XtraEditors.XtraUserControl, IAccessPointInformation
    {
        /// <summary>
        /// This must start as true because the ConnectedMode setter does nothing when the value is
        /// unchanged. If it began false, the constructor's assignment of false would be skipped and
        /// the section would stay visible.
        /// </summary>
        private bool                _bConnected = true;
        /// <summary>
        /// Holds the last value given to Score, even when it has no image of its own. For example,
        /// the -1 from Clear stays -1 here while the picture shows Score_0.
        /// </summary>
        private int                 _iScore;

        public AccessPointInformation()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that all child controls already exist when
            // the control is passed in.
            PriraRio.DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
            // The designer lays out the connected section, which is what _bConnected starts as, so
            // this hides it and sizes the control for disconnected mode.
            ConnectedMode = false;
        }

        /// <summary>
        /// Blanks every text value and sets Score to -1, which shows the Score_0 image.
        /// ConnectedMode is left unchanged, so the connection fields are emptied but stay visible
        /// if that section is shown.
        /// </summary>
        public void Clear()
        {
            APName = "";
            Score = -1;
            SignalStrength = "";
            Channel = "";
            PhysicalType = "";
            QBSSLoad = "";
            DataRates = "";            
            HT_ChannelWidth = "";
            HT_ShortGuardInterval = "";
            HT_MCS = "";
            HT_SpatialStreams = "";
            HT_MaxDataRate = "";
            VHT_ChannelWidth = "";
            VHT_ShortGuardInterval = "";
            VHT_SUMIMOBeamforming = "";
            HE_ChannelWidth = "";
            Connected_SignalStrength = "";
            Connected_TransmissionSpeed = "";
            Connected_PacketErrorRate = "";
            Connected_TransmissionErrors = "";
            Connected_Retries = "";
            Connected_ReceiveLinkSpeed = "";
            Connected_FCSErrors = "";
            Connected_DecryptErrors = "";
        }

        /// <summary>
        /// Only 1 through 5 have their own images. Any other value falls to the default and returns
        /// Score_0, including 0, negative numbers and values above 5; for example, 7 gives Score_0.
        /// </summary>
        private System.Drawing.Image GetScoreImage(int iScore)
        {
            System.Drawing.Image oImage = Properties.Resources.Score_0;

            switch (iScore)
            {
                default:
                    break;
                case 1:
                    oImage = Properties.Resources.Score_1;
                    break;
                case 2:
                    oImage = Properties.Resources.Score_2;
                    break;
                case 3:
                    oImage = Properties.Resources.Score_3;
                    break;
                case 4:
                    oImage = Properties.Resources.Score_4;
                    break;
                case 5:
                    oImage = Properties.Resources.Score_5;
                    break;
            }
            return oImage;
        }

        /// <summary>
        /// The height comes from where the layout places the designer's controls, and the width and
        /// minimum width are kept. Setting MinimumSize alone only stops the control from getting
        /// smaller. The Size assignment is what shrinks it when leaving connected mode.
        /// </summary>
        private void UpdateSizeBasedOnConnectedMode()
        {
            if (_bConnected)
            {
                // This keeps the whole connection table. For example, a table at Y=300 that is 120
                // high, with a bottom margin of 3, gives a height of 423.
                this.MinimumSize = new Size(this.MinimumSize.Width, tableLayoutPanel_ConnectedProperties.Location.Y + tableLayoutPanel_ConnectedProperties.Height + Margin.Bottom);
                Size = new Size(this.Width, this.MinimumSize.Height);
            }
            else
            {
                // This cuts the control off at the top of the connection heading, hiding both the
                // heading and its table. For example, a heading at Y=280 with a margin of 3 gives
                // 283.
                this.MinimumSize = new Size(this.MinimumSize.Width, labelControl_label_ConnectedProperties.Location.Y + Margin.Bottom);
                Size = new Size(this.Width, this.MinimumSize.Height);
            }
        }

        #region "IAccessPointInformation Methods..."

        public bool ConnectedMode
        {
            get { return _bConnected; }
            set
            {
                // Repeating the current value does nothing, so the size is recomputed only when
                // the mode actually changes.
                if (_bConnected != value)
                {
                    _bConnected = value;
                    labelControl_label_ConnectedProperties.Visible = _bConnected;
                    tableLayoutPanel_ConnectedProperties.Visible = _bConnected;
                    UpdateSizeBasedOnConnectedMode();
                }
            }
        }

        public string APName
        {
            set { labelControl_Name.Text = value; }
            get { return labelControl_Name.Text; }
        }

        public int Score
        {
            set 
            { 
                // The value is stored and the image is reloaded on every set, even when the value
                // is the same.
                _iScore = value;
                pictureBox_Score.Image = GetScoreImage(_iScore);
            }
            get { return _iScore; }
        }

        public string SignalStrength
        {
            set { labelControl_SignalStrength.Text = value; }
            get { return labelControl_SignalStrength.Text; }
        }

        public string Channel
        {
            set 
            {
                // The channel is shown in two places: the details table and the separate
                // channel-number label. The getter reads only the first, so the two stay equal
                // only while they are set through this property.
                labelControl_Channel.Text = value;
                labelControl_ChannelNumber.Text = value;         
            }
            get { return labelControl_Channel.Text; }
        }

        public string PhysicalType
        {
            set { labelControl_PhysicalType.Text = value; }
            get { return labelControl_PhysicalType.Text; }
        }

        public string QBSSLoad
        {
            set { labelControl_QBSSLoad.Text = value; }
            get { return labelControl_QBSSLoad.Text; }
        }

        public string DataRates
        {
            set { labelControl_DataRates.Text = value; }
            get { return labelControl_DataRates.Text; }
        }

        public string HT_ChannelWidth
        {
            set { labelControl_HT_ChannelWidth.Text = value; }
            get { return labelControl_HT_ChannelWidth.Text; }
        }

        public string HT_ShortGuardInterval
        {
            set { labelControl_HT_ShortGuardInterval.Text = value; }
            get { return labelControl_HT_ShortGuardInterval.Text; }
        }

        public string HT_MCS
        {
            set { labelControl_HT_MCS.Text = value; }
            get { return labelControl_HT_MCS.Text; }
        }

        public string HT_SpatialStreams
        {
            set { labelControl_HT_SpatialStreams.Text = value; }
            get { return labelControl_HT_SpatialStreams.Text; }
        }

        public string HT_MaxDataRate
        {
            set { labelControl_HT_MaxDataRate.Text = value; }
            get { return labelControl_HT_MaxDataRate.Text; }
        }

        public string VHT_ChannelWidth
        {
            set { labelControl_VHT_ChannelWidth.Text = value; }
            get { return labelControl_VHT_ChannelWidth.Text; }
        }

        public string VHT_ShortGuardInterval
        {
            set { labelControl_VHT_ShortGuardInterval.Text = value; }
            get { return labelControl_VHT_ShortGuardInterval.Text; }
        }

        public string VHT_SUMIMOBeamforming
        {
            set { labelControl_VHT_SUMIMOBeamforming.Text = value; }
            get { return labelControl_VHT_SUMIMOBeamforming.Text; }
        }

        public string HE_ChannelWidth
        {
            set { labelControl_HE_ChannelWidth.Text = value; }
            get { return labelControl_HE_ChannelWidth.Text; }
        }

        /// <summary>
        /// Connection values are written even while ConnectedMode is false. They are hidden rather
        /// than discarded, and they appear as soon as the mode is switched on.
        /// </summary>
        public string Connected_SignalStrength
        {
            set { labelControl_CON_SignalStrength.Text = value; }
            get { return labelControl_CON_SignalStrength.Text; }
        }

        public string Connected_TransmissionSpeed
        {
            set { labelControl_CON_TransmissionSpeed.Text = value; }
            get { return labelControl_CON_TransmissionSpeed.Text; }
        }

        public string Connected_PacketErrorRate
        {
            set { labelControl_CON_PacketErrorRate.Text = value; }
            get { return labelControl_CON_PacketErrorRate.Text; }
        }

        public string Connected_TransmissionErrors
        {
            set { labelControl_CON_TransmissionErrors.Text = value; }
            get { return labelControl_CON_TransmissionErrors.Text; }
        }

        public string Connected_Retries
        {
            set { labelControl_CON_Retries.Text = value; }
            get { return labelControl_CON_Retries.Text; }
        }

        public string Connected_ReceiveLinkSpeed
        {
            set { labelControl_CON_ReceiveLinkSpeed.Text = value; }
            get { return labelControl_CON_ReceiveLinkSpeed.Text; }
        }

        public string Connected_FCSErrors
        {
            set { labelControl_CON_FCSErrors.Text = value; }
            get { return labelControl_CON_FCSErrors.Text; }
        }

        public string Connected_DecryptErrors
        {
            set { labelControl_CON_DecryptErrors.Text = value; }
            get { return labelControl_CON_DecryptErrors.Text; }
        }

        /// <summary>
        /// Suspends layout on the connection, details, HT and VHT tables so that a batch of label
        /// updates does not re-layout after each one. Each call must be paired with MyResumeLayout,
        /// because suspensions nest and layout stays off until every one is resumed.
        /// </summary>
        public void MySuspendLayout()
        {
            tableLayoutPanel_ConnectedProperties.SuspendLayout();
            tableLayoutPanel_Details.SuspendLayout();
            tableLayoutPanel_HTCapabilities.SuspendLayout();
            tableLayoutPanel_VHTCapabilities.SuspendLayout();
        }

        public void MyResumeLayout()
        {
            // ResumeLayout with no argument also performs any layout that was deferred while
            // suspended.
            tableLayoutPanel_ConnectedProperties.ResumeLayout();
            tableLayoutPanel_Details.ResumeLayout();
            tableLayoutPanel_HTCapabilities.ResumeLayout();
            tableLayoutPanel_VHTCapabilities.ResumeLayout();

            // Refresh repaints each table and its labels right away instead of waiting for a later
            // paint message.
            tableLayoutPanel_ConnectedProperties.Refresh();
            tableLayoutPanel_Details.Refresh();
            tableLayoutPanel_HTCapabilities.Refresh();
            tableLayoutPanel_VHTCapabilities.Refresh();
        }

        #endregion
    }
}
