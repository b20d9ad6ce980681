namespace PriraRio
{
    partial class AccessPointInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointInformation));
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_HTCapabilities = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HT_ChannelWidth = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HT_ShortGuardInterval = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HT_MCS = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HT_SpatialStreams = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HT_MaxDataRate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SignalStrength = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Channel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PhysicalType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_Details = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_QBSSLoad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DataRates = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_VHTCapabilities = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VHT_ChannelWidth = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VHT_ShortGuardInterval = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VHT_SUMIMOBeamforming = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_ConnectedProperties = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_SignalStrength = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_TransmissionSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_PacketErrorRate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_TransmissionErrors = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_Retries = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_ReceiveLinkSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_FCSErrors = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CON_DecryptErrors = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_label_ConnectedProperties = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ChannelNumber = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox_Score = new System.Windows.Forms.PictureBox();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_HECapabilities = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HE_ChannelWidth = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_HTCapabilities.SuspendLayout();
            this.tableLayoutPanel_Details.SuspendLayout();
            this.tableLayoutPanel_VHTCapabilities.SuspendLayout();
            this.tableLayoutPanel_ConnectedProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Score)).BeginInit();
            this.tableLayoutPanel_HECapabilities.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl_Name
            // 
            this.labelControl_Name.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Name.Appearance.FontSizeDelta")));
            this.labelControl_Name.Appearance.Options.UseFont = true;
            this.labelControl_Name.Appearance.Options.UseTextOptions = true;
            this.labelControl_Name.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Name.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_Name.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Name.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_Name.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Name.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_Name.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Name.AutoEllipsis = true;
            resources.ApplyResources(this.labelControl_Name, "labelControl_Name");
            this.labelControl_Name.Name = "labelControl_Name";
            // 
            // tableLayoutPanel_HTCapabilities
            // 
            resources.ApplyResources(this.tableLayoutPanel_HTCapabilities, "tableLayoutPanel_HTCapabilities");
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl6, 0, 2);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl_HT_ChannelWidth, 1, 0);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl9, 0, 1);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl_HT_ShortGuardInterval, 1, 1);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl19, 0, 4);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl_HT_MCS, 1, 2);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl_HT_SpatialStreams, 1, 3);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl_HT_MaxDataRate, 1, 4);
            this.tableLayoutPanel_HTCapabilities.Controls.Add(this.labelControl11, 0, 3);
            this.tableLayoutPanel_HTCapabilities.Name = "tableLayoutPanel_HTCapabilities";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl6.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl6.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl6.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl6.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl6.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl6.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl7.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl7.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl7.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl7.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl7.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl7.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl_HT_ChannelWidth
            // 
            this.labelControl_HT_ChannelWidth.Appearance.Options.UseTextOptions = true;
            this.labelControl_HT_ChannelWidth.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_ChannelWidth.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_HT_ChannelWidth.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_ChannelWidth.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_HT_ChannelWidth.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_ChannelWidth.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_HT_ChannelWidth.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_HT_ChannelWidth, "labelControl_HT_ChannelWidth");
            this.labelControl_HT_ChannelWidth.Name = "labelControl_HT_ChannelWidth";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl9.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl9.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl9.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl9.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl9.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl9.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl_HT_ShortGuardInterval
            // 
            this.labelControl_HT_ShortGuardInterval.Appearance.Options.UseTextOptions = true;
            this.labelControl_HT_ShortGuardInterval.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_ShortGuardInterval.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_HT_ShortGuardInterval.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_ShortGuardInterval.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_HT_ShortGuardInterval.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_ShortGuardInterval.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_HT_ShortGuardInterval.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_HT_ShortGuardInterval, "labelControl_HT_ShortGuardInterval");
            this.labelControl_HT_ShortGuardInterval.Name = "labelControl_HT_ShortGuardInterval";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl19.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl19.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl19.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl19.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl19.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl19.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // labelControl_HT_MCS
            // 
            this.labelControl_HT_MCS.Appearance.Options.UseTextOptions = true;
            this.labelControl_HT_MCS.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_MCS.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_HT_MCS.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_MCS.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_HT_MCS.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_MCS.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_HT_MCS.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_HT_MCS, "labelControl_HT_MCS");
            this.labelControl_HT_MCS.Name = "labelControl_HT_MCS";
            // 
            // labelControl_HT_SpatialStreams
            // 
            this.labelControl_HT_SpatialStreams.Appearance.Options.UseTextOptions = true;
            this.labelControl_HT_SpatialStreams.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_SpatialStreams.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_HT_SpatialStreams.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_SpatialStreams.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_HT_SpatialStreams.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_SpatialStreams.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_HT_SpatialStreams.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_HT_SpatialStreams, "labelControl_HT_SpatialStreams");
            this.labelControl_HT_SpatialStreams.Name = "labelControl_HT_SpatialStreams";
            // 
            // labelControl_HT_MaxDataRate
            // 
            this.labelControl_HT_MaxDataRate.Appearance.Options.UseTextOptions = true;
            this.labelControl_HT_MaxDataRate.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_MaxDataRate.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_HT_MaxDataRate.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_MaxDataRate.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_HT_MaxDataRate.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HT_MaxDataRate.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_HT_MaxDataRate.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_HT_MaxDataRate, "labelControl_HT_MaxDataRate");
            this.labelControl_HT_MaxDataRate.Name = "labelControl_HT_MaxDataRate";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl11.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl11.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl11.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl11.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl11.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl11.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl_SignalStrength
            // 
            this.labelControl_SignalStrength.Appearance.Options.UseTextOptions = true;
            this.labelControl_SignalStrength.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_SignalStrength.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_SignalStrength.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_SignalStrength.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_SignalStrength.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_SignalStrength.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_SignalStrength.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_SignalStrength, "labelControl_SignalStrength");
            this.labelControl_SignalStrength.Name = "labelControl_SignalStrength";
            // 
            // labelControl_Channel
            // 
            this.labelControl_Channel.Appearance.Options.UseTextOptions = true;
            this.labelControl_Channel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Channel.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_Channel.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Channel.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_Channel.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_Channel.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_Channel.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_Channel, "labelControl_Channel");
            this.labelControl_Channel.Name = "labelControl_Channel";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl3.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl3.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl3.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl3.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl3.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl3.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl_PhysicalType
            // 
            this.labelControl_PhysicalType.Appearance.Options.UseTextOptions = true;
            this.labelControl_PhysicalType.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_PhysicalType.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_PhysicalType.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_PhysicalType.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_PhysicalType.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_PhysicalType.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_PhysicalType.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_PhysicalType, "labelControl_PhysicalType");
            this.labelControl_PhysicalType.Name = "labelControl_PhysicalType";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl1.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl1.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl1.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl1.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl1.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl1.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl5.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl5.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl5.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl5.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl5.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl5.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // tableLayoutPanel_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Details, "tableLayoutPanel_Details");
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl5, 0, 2);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl_PhysicalType, 1, 0);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl3, 0, 1);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl_Channel, 1, 1);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl_SignalStrength, 1, 2);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl2, 0, 3);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl_QBSSLoad, 1, 3);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl8, 0, 4);
            this.tableLayoutPanel_Details.Controls.Add(this.labelControl_DataRates, 1, 4);
            this.tableLayoutPanel_Details.Name = "tableLayoutPanel_Details";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl2.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl2.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl2.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl2.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl2.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl2.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl_QBSSLoad
            // 
            this.labelControl_QBSSLoad.Appearance.Options.UseTextOptions = true;
            this.labelControl_QBSSLoad.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_QBSSLoad.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_QBSSLoad.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_QBSSLoad.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_QBSSLoad.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_QBSSLoad.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_QBSSLoad.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_QBSSLoad, "labelControl_QBSSLoad");
            this.labelControl_QBSSLoad.Name = "labelControl_QBSSLoad";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl8.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl8.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl8.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl8.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl8.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl8.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl_DataRates
            // 
            this.labelControl_DataRates.Appearance.Options.UseTextOptions = true;
            this.labelControl_DataRates.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_DataRates.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_DataRates.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_DataRates.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_DataRates.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_DataRates.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_DataRates.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_DataRates, "labelControl_DataRates");
            this.labelControl_DataRates.Name = "labelControl_DataRates";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl10.Appearance.FontSizeDelta")));
            this.labelControl10.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl10.Appearance.FontStyleDelta")));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl10.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl10.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl10.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl10.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl10.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl10.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // tableLayoutPanel_VHTCapabilities
            // 
            resources.ApplyResources(this.tableLayoutPanel_VHTCapabilities, "tableLayoutPanel_VHTCapabilities");
            this.tableLayoutPanel_VHTCapabilities.Controls.Add(this.labelControl12, 0, 2);
            this.tableLayoutPanel_VHTCapabilities.Controls.Add(this.labelControl13, 0, 0);
            this.tableLayoutPanel_VHTCapabilities.Controls.Add(this.labelControl_VHT_ChannelWidth, 1, 0);
            this.tableLayoutPanel_VHTCapabilities.Controls.Add(this.labelControl15, 0, 1);
            this.tableLayoutPanel_VHTCapabilities.Controls.Add(this.labelControl_VHT_ShortGuardInterval, 1, 1);
            this.tableLayoutPanel_VHTCapabilities.Controls.Add(this.labelControl_VHT_SUMIMOBeamforming, 1, 2);
            this.tableLayoutPanel_VHTCapabilities.Name = "tableLayoutPanel_VHTCapabilities";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl12.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl12.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl12.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl12.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl12.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl12.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl13.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl13.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl13.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl13.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl13.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl_VHT_ChannelWidth
            // 
            this.labelControl_VHT_ChannelWidth.Appearance.Options.UseTextOptions = true;
            this.labelControl_VHT_ChannelWidth.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_ChannelWidth.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_VHT_ChannelWidth.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_ChannelWidth.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_VHT_ChannelWidth.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_ChannelWidth.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_VHT_ChannelWidth.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_VHT_ChannelWidth, "labelControl_VHT_ChannelWidth");
            this.labelControl_VHT_ChannelWidth.Name = "labelControl_VHT_ChannelWidth";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl15.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl15.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl15.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl15.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl15.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl15.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl_VHT_ShortGuardInterval
            // 
            this.labelControl_VHT_ShortGuardInterval.Appearance.Options.UseTextOptions = true;
            this.labelControl_VHT_ShortGuardInterval.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_ShortGuardInterval.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_VHT_ShortGuardInterval.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_ShortGuardInterval.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_VHT_ShortGuardInterval.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_ShortGuardInterval.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_VHT_ShortGuardInterval.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_VHT_ShortGuardInterval, "labelControl_VHT_ShortGuardInterval");
            this.labelControl_VHT_ShortGuardInterval.Name = "labelControl_VHT_ShortGuardInterval";
            // 
            // labelControl_VHT_SUMIMOBeamforming
            // 
            this.labelControl_VHT_SUMIMOBeamforming.Appearance.Options.UseTextOptions = true;
            this.labelControl_VHT_SUMIMOBeamforming.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_SUMIMOBeamforming.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_VHT_SUMIMOBeamforming.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_SUMIMOBeamforming.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_VHT_SUMIMOBeamforming.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_VHT_SUMIMOBeamforming.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_VHT_SUMIMOBeamforming.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_VHT_SUMIMOBeamforming, "labelControl_VHT_SUMIMOBeamforming");
            this.labelControl_VHT_SUMIMOBeamforming.Name = "labelControl_VHT_SUMIMOBeamforming";
            // 
            // tableLayoutPanel_ConnectedProperties
            // 
            resources.ApplyResources(this.tableLayoutPanel_ConnectedProperties, "tableLayoutPanel_ConnectedProperties");
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl14, 0, 0);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl16, 0, 1);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl17, 0, 2);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl18, 0, 3);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_SignalStrength, 1, 0);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_TransmissionSpeed, 1, 1);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_PacketErrorRate, 1, 2);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_TransmissionErrors, 1, 3);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl23, 2, 0);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl24, 2, 1);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl25, 2, 2);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl26, 2, 3);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_Retries, 3, 0);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_ReceiveLinkSpeed, 3, 1);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_FCSErrors, 3, 2);
            this.tableLayoutPanel_ConnectedProperties.Controls.Add(this.labelControl_CON_DecryptErrors, 3, 3);
            this.tableLayoutPanel_ConnectedProperties.Name = "tableLayoutPanel_ConnectedProperties";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl14.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl14.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl14.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl14.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl14.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl14.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl16.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl16.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl16.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl16.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl16.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl16.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl17.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl17.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl17.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl17.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl17.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl17.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl18.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl18.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl18.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl18.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl18.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl18.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl_CON_SignalStrength
            // 
            this.labelControl_CON_SignalStrength.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_SignalStrength.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_SignalStrength.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_SignalStrength.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_SignalStrength.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_SignalStrength.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_SignalStrength.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_SignalStrength.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_SignalStrength, "labelControl_CON_SignalStrength");
            this.labelControl_CON_SignalStrength.Name = "labelControl_CON_SignalStrength";
            // 
            // labelControl_CON_TransmissionSpeed
            // 
            this.labelControl_CON_TransmissionSpeed.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionSpeed.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_TransmissionSpeed.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionSpeed.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_TransmissionSpeed.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionSpeed.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_TransmissionSpeed.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionSpeed.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_TransmissionSpeed, "labelControl_CON_TransmissionSpeed");
            this.labelControl_CON_TransmissionSpeed.Name = "labelControl_CON_TransmissionSpeed";
            // 
            // labelControl_CON_PacketErrorRate
            // 
            this.labelControl_CON_PacketErrorRate.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_PacketErrorRate.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_PacketErrorRate.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_PacketErrorRate.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_PacketErrorRate.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_PacketErrorRate.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_PacketErrorRate.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_PacketErrorRate.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_PacketErrorRate, "labelControl_CON_PacketErrorRate");
            this.labelControl_CON_PacketErrorRate.Name = "labelControl_CON_PacketErrorRate";
            // 
            // labelControl_CON_TransmissionErrors
            // 
            this.labelControl_CON_TransmissionErrors.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionErrors.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_TransmissionErrors.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionErrors.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_TransmissionErrors.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionErrors.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_TransmissionErrors.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_TransmissionErrors.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_TransmissionErrors, "labelControl_CON_TransmissionErrors");
            this.labelControl_CON_TransmissionErrors.Name = "labelControl_CON_TransmissionErrors";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl23.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl23.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl23.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl23.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl23.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl23.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl24.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl24.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl24.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl24.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl24.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl24.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl25.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl25.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl25.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl25.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl25.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl25.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl26.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl26.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl26.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl26.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl26.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl26.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // labelControl_CON_Retries
            // 
            this.labelControl_CON_Retries.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_Retries.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_Retries.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_Retries.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_Retries.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_Retries.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_Retries.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_Retries.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_Retries, "labelControl_CON_Retries");
            this.labelControl_CON_Retries.Name = "labelControl_CON_Retries";
            // 
            // labelControl_CON_ReceiveLinkSpeed
            // 
            this.labelControl_CON_ReceiveLinkSpeed.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_ReceiveLinkSpeed.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_ReceiveLinkSpeed.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_ReceiveLinkSpeed.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_ReceiveLinkSpeed.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_ReceiveLinkSpeed.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_ReceiveLinkSpeed.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_ReceiveLinkSpeed.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_ReceiveLinkSpeed, "labelControl_CON_ReceiveLinkSpeed");
            this.labelControl_CON_ReceiveLinkSpeed.Name = "labelControl_CON_ReceiveLinkSpeed";
            // 
            // labelControl_CON_FCSErrors
            // 
            this.labelControl_CON_FCSErrors.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_FCSErrors.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_FCSErrors.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_FCSErrors.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_FCSErrors.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_FCSErrors.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_FCSErrors.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_FCSErrors.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_FCSErrors, "labelControl_CON_FCSErrors");
            this.labelControl_CON_FCSErrors.Name = "labelControl_CON_FCSErrors";
            // 
            // labelControl_CON_DecryptErrors
            // 
            this.labelControl_CON_DecryptErrors.Appearance.Options.UseTextOptions = true;
            this.labelControl_CON_DecryptErrors.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_DecryptErrors.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_CON_DecryptErrors.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_DecryptErrors.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_CON_DecryptErrors.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_CON_DecryptErrors.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_CON_DecryptErrors.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_CON_DecryptErrors, "labelControl_CON_DecryptErrors");
            this.labelControl_CON_DecryptErrors.Name = "labelControl_CON_DecryptErrors";
            // 
            // labelControl_label_ConnectedProperties
            // 
            this.labelControl_label_ConnectedProperties.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_label_ConnectedProperties.Appearance.FontSizeDelta")));
            this.labelControl_label_ConnectedProperties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_label_ConnectedProperties.Appearance.FontStyleDelta")));
            this.labelControl_label_ConnectedProperties.Appearance.Options.UseFont = true;
            this.labelControl_label_ConnectedProperties.Appearance.Options.UseTextOptions = true;
            this.labelControl_label_ConnectedProperties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_label_ConnectedProperties.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_label_ConnectedProperties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_label_ConnectedProperties.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_label_ConnectedProperties.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_label_ConnectedProperties.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_label_ConnectedProperties.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_label_ConnectedProperties, "labelControl_label_ConnectedProperties");
            this.labelControl_label_ConnectedProperties.Name = "labelControl_label_ConnectedProperties";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl4.Appearance.FontSizeDelta")));
            this.labelControl4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl4.Appearance.FontStyleDelta")));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl4.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl4.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl4.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl4.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl4.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl4.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl20.Appearance.FontSizeDelta")));
            this.labelControl20.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl20.Appearance.FontStyleDelta")));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl20.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl20.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl20.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl20.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl20.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl20.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl21.Appearance.FontSizeDelta")));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl21.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl21.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl21.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl21.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl21.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl21.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl21.AutoEllipsis = true;
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // labelControl_ChannelNumber
            // 
            this.labelControl_ChannelNumber.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_ChannelNumber.Appearance.FontSizeDelta")));
            this.labelControl_ChannelNumber.Appearance.Options.UseFont = true;
            this.labelControl_ChannelNumber.AutoEllipsis = true;
            resources.ApplyResources(this.labelControl_ChannelNumber, "labelControl_ChannelNumber");
            this.labelControl_ChannelNumber.Name = "labelControl_ChannelNumber";
            // 
            // pictureBox_Score
            // 
            resources.ApplyResources(this.pictureBox_Score, "pictureBox_Score");
            this.pictureBox_Score.Name = "pictureBox_Score";
            this.pictureBox_Score.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl22.Appearance.FontSizeDelta")));
            this.labelControl22.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl22.Appearance.FontStyleDelta")));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl22.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl22.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl22.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl22.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl22.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl22.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // tableLayoutPanel_HECapabilities
            // 
            resources.ApplyResources(this.tableLayoutPanel_HECapabilities, "tableLayoutPanel_HECapabilities");
            this.tableLayoutPanel_HECapabilities.Controls.Add(this.labelControl28, 0, 0);
            this.tableLayoutPanel_HECapabilities.Controls.Add(this.labelControl_HE_ChannelWidth, 1, 0);
            this.tableLayoutPanel_HECapabilities.Name = "tableLayoutPanel_HECapabilities";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl28.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl28.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl28.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl28.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl28.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl28.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl28.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // labelControl_HE_ChannelWidth
            // 
            this.labelControl_HE_ChannelWidth.Appearance.Options.UseTextOptions = true;
            this.labelControl_HE_ChannelWidth.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HE_ChannelWidth.AppearanceDisabled.Options.UseTextOptions = true;
            this.labelControl_HE_ChannelWidth.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HE_ChannelWidth.AppearanceHovered.Options.UseTextOptions = true;
            this.labelControl_HE_ChannelWidth.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControl_HE_ChannelWidth.AppearancePressed.Options.UseTextOptions = true;
            this.labelControl_HE_ChannelWidth.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelControl_HE_ChannelWidth, "labelControl_HE_ChannelWidth");
            this.labelControl_HE_ChannelWidth.Name = "labelControl_HE_ChannelWidth";
            // 
            // AccessPointInformation
            // 
            this.Appearance.BackColor = System.Drawing.Color.Plum;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_HECapabilities);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.pictureBox_Score);
            this.Controls.Add(this.labelControl_ChannelNumber);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl_label_ConnectedProperties);
            this.Controls.Add(this.tableLayoutPanel_ConnectedProperties);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.tableLayoutPanel_VHTCapabilities);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.tableLayoutPanel_HTCapabilities);
            this.Controls.Add(this.labelControl_Name);
            this.Controls.Add(this.tableLayoutPanel_Details);
            resources.ApplyResources(this, "$this");
            this.Name = "AccessPointInformation";
            this.tableLayoutPanel_HTCapabilities.ResumeLayout(false);
            this.tableLayoutPanel_HTCapabilities.PerformLayout();
            this.tableLayoutPanel_Details.ResumeLayout(false);
            this.tableLayoutPanel_Details.PerformLayout();
            this.tableLayoutPanel_VHTCapabilities.ResumeLayout(false);
            this.tableLayoutPanel_VHTCapabilities.PerformLayout();
            this.tableLayoutPanel_ConnectedProperties.ResumeLayout(false);
            this.tableLayoutPanel_ConnectedProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Score)).EndInit();
            this.tableLayoutPanel_HECapabilities.ResumeLayout(false);
            this.tableLayoutPanel_HECapabilities.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_HTCapabilities;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl_HT_ChannelWidth;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl_HT_ShortGuardInterval;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl_HT_MCS;
        private DevExpress.XtraEditors.LabelControl labelControl_HT_SpatialStreams;
        private DevExpress.XtraEditors.LabelControl labelControl_HT_MaxDataRate;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl_SignalStrength;
        private DevExpress.XtraEditors.LabelControl labelControl_Channel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl_PhysicalType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Details;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_QBSSLoad;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl_DataRates;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_VHTCapabilities;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl_VHT_ChannelWidth;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl_VHT_ShortGuardInterval;
        private DevExpress.XtraEditors.LabelControl labelControl_VHT_SUMIMOBeamforming;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ConnectedProperties;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_SignalStrength;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_TransmissionSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_PacketErrorRate;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_TransmissionErrors;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_Retries;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_ReceiveLinkSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_FCSErrors;
        private DevExpress.XtraEditors.LabelControl labelControl_CON_DecryptErrors;
        private DevExpress.XtraEditors.LabelControl labelControl_label_ConnectedProperties;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl_ChannelNumber;
        private System.Windows.Forms.PictureBox pictureBox_Score;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_HECapabilities;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl_HE_ChannelWidth;
    }
}
