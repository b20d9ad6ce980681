namespace PriraRio
{
  partial class NetworkInterfaceSettingsDetail
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkInterfaceSettingsDetail));
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      this.labelControl_Title = new DevExpress.XtraEditors.LabelControl();
      this.tableLayoutPanel_Bottom = new System.Windows.Forms.TableLayoutPanel();
      this.labelControl_MACAddress = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelIPV4Address = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_IPV4Address = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelIPV6Address = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelGateway = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelNetMask = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelMACAddress = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_IPV6Address = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_Gateway = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelTransmistSpeed = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_TransmitSpeed = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelReceiveSpeed = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_ReceiveSpeed = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelWirelessMode = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_WirelessMode = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelWirelessBand = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelSignalStrength = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_WirelessBand = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_SignalStrength = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_NetMask = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_labelType = new DevExpress.XtraEditors.LabelControl();
      this.AdapterComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.tableLayoutPanel_Bottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AdapterComboBoxEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl_Title
      // 
      resources.ApplyResources(this.labelControl_Title, "labelControl_Title");
      this.labelControl_Title.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Title.Appearance.FontSizeDelta")));
      this.labelControl_Title.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Title.Appearance.FontStyleDelta")));
      this.labelControl_Title.Appearance.Options.UseFont = true;
      this.labelControl_Title.Name = "labelControl_Title";
      // 
      // tableLayoutPanel_Bottom
      // 
      resources.ApplyResources(this.tableLayoutPanel_Bottom, "tableLayoutPanel_Bottom");
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_MACAddress, 1, 4);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelIPV4Address, 0, 0);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_IPV4Address, 1, 0);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelIPV6Address, 0, 1);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelGateway, 0, 2);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelNetMask, 0, 3);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelMACAddress, 0, 4);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_IPV6Address, 1, 1);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_Gateway, 1, 2);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelTransmistSpeed, 3, 0);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_TransmitSpeed, 4, 0);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelReceiveSpeed, 3, 1);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_ReceiveSpeed, 4, 1);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelWirelessMode, 3, 2);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_WirelessMode, 4, 2);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelWirelessBand, 3, 3);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_labelSignalStrength, 3, 4);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_WirelessBand, 4, 3);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_SignalStrength, 4, 4);
      this.tableLayoutPanel_Bottom.Controls.Add(this.labelControl_NetMask, 1, 3);
      this.tableLayoutPanel_Bottom.Name = "tableLayoutPanel_Bottom";
      // 
      // labelControl_MACAddress
      // 
      resources.ApplyResources(this.labelControl_MACAddress, "labelControl_MACAddress");
      this.labelControl_MACAddress.Name = "labelControl_MACAddress";
      // 
      // labelControl_labelIPV4Address
      // 
      this.labelControl_labelIPV4Address.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelIPV4Address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelIPV4Address, "labelControl_labelIPV4Address");
      this.labelControl_labelIPV4Address.Name = "labelControl_labelIPV4Address";
      // 
      // labelControl_IPV4Address
      // 
      resources.ApplyResources(this.labelControl_IPV4Address, "labelControl_IPV4Address");
      this.labelControl_IPV4Address.Name = "labelControl_IPV4Address";
      // 
      // labelControl_labelIPV6Address
      // 
      this.labelControl_labelIPV6Address.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelIPV6Address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelIPV6Address, "labelControl_labelIPV6Address");
      this.labelControl_labelIPV6Address.Name = "labelControl_labelIPV6Address";
      // 
      // labelControl_labelGateway
      // 
      this.labelControl_labelGateway.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelGateway.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelGateway, "labelControl_labelGateway");
      this.labelControl_labelGateway.Name = "labelControl_labelGateway";
      // 
      // labelControl_labelNetMask
      // 
      this.labelControl_labelNetMask.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelNetMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelNetMask, "labelControl_labelNetMask");
      this.labelControl_labelNetMask.Name = "labelControl_labelNetMask";
      // 
      // labelControl_labelMACAddress
      // 
      this.labelControl_labelMACAddress.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelMACAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelMACAddress, "labelControl_labelMACAddress");
      this.labelControl_labelMACAddress.Name = "labelControl_labelMACAddress";
      // 
      // labelControl_IPV6Address
      // 
      this.labelControl_IPV6Address.Appearance.Options.UseTextOptions = true;
      this.labelControl_IPV6Address.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.labelControl_IPV6Address.AutoEllipsis = true;
      resources.ApplyResources(this.labelControl_IPV6Address, "labelControl_IPV6Address");
      this.labelControl_IPV6Address.Name = "labelControl_IPV6Address";
      // 
      // labelControl_Gateway
      // 
      resources.ApplyResources(this.labelControl_Gateway, "labelControl_Gateway");
      this.labelControl_Gateway.Name = "labelControl_Gateway";
      // 
      // labelControl_labelTransmistSpeed
      // 
      this.labelControl_labelTransmistSpeed.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelTransmistSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelTransmistSpeed, "labelControl_labelTransmistSpeed");
      this.labelControl_labelTransmistSpeed.Name = "labelControl_labelTransmistSpeed";
      // 
      // labelControl_TransmitSpeed
      // 
      resources.ApplyResources(this.labelControl_TransmitSpeed, "labelControl_TransmitSpeed");
      this.labelControl_TransmitSpeed.Name = "labelControl_TransmitSpeed";
      // 
      // labelControl_labelReceiveSpeed
      // 
      this.labelControl_labelReceiveSpeed.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelReceiveSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelReceiveSpeed, "labelControl_labelReceiveSpeed");
      this.labelControl_labelReceiveSpeed.Name = "labelControl_labelReceiveSpeed";
      // 
      // labelControl_ReceiveSpeed
      // 
      resources.ApplyResources(this.labelControl_ReceiveSpeed, "labelControl_ReceiveSpeed");
      this.labelControl_ReceiveSpeed.Name = "labelControl_ReceiveSpeed";
      // 
      // labelControl_labelWirelessMode
      // 
      this.labelControl_labelWirelessMode.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelWirelessMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelWirelessMode, "labelControl_labelWirelessMode");
      this.labelControl_labelWirelessMode.Name = "labelControl_labelWirelessMode";
      // 
      // labelControl_WirelessMode
      // 
      resources.ApplyResources(this.labelControl_WirelessMode, "labelControl_WirelessMode");
      this.labelControl_WirelessMode.Name = "labelControl_WirelessMode";
      // 
      // labelControl_labelWirelessBand
      // 
      this.labelControl_labelWirelessBand.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelWirelessBand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelWirelessBand, "labelControl_labelWirelessBand");
      this.labelControl_labelWirelessBand.Name = "labelControl_labelWirelessBand";
      // 
      // labelControl_labelSignalStrength
      // 
      this.labelControl_labelSignalStrength.Appearance.Options.UseTextOptions = true;
      this.labelControl_labelSignalStrength.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.labelControl_labelSignalStrength, "labelControl_labelSignalStrength");
      this.labelControl_labelSignalStrength.Name = "labelControl_labelSignalStrength";
      // 
      // labelControl_WirelessBand
      // 
      resources.ApplyResources(this.labelControl_WirelessBand, "labelControl_WirelessBand");
      this.labelControl_WirelessBand.Name = "labelControl_WirelessBand";
      // 
      // labelControl_SignalStrength
      // 
      resources.ApplyResources(this.labelControl_SignalStrength, "labelControl_SignalStrength");
      this.labelControl_SignalStrength.Name = "labelControl_SignalStrength";
      // 
      // labelControl_NetMask
      // 
      resources.ApplyResources(this.labelControl_NetMask, "labelControl_NetMask");
      this.labelControl_NetMask.Name = "labelControl_NetMask";
      // 
      // labelControl_labelType
      // 
      resources.ApplyResources(this.labelControl_labelType, "labelControl_labelType");
      this.labelControl_labelType.Name = "labelControl_labelType";
      // 
      // AdapterComboBoxEdit
      // 
      resources.ApplyResources(this.AdapterComboBoxEdit, "AdapterComboBoxEdit");
      this.AdapterComboBoxEdit.Name = "AdapterComboBoxEdit";
      this.AdapterComboBoxEdit.Properties.AllowFocused = false;
      this.AdapterComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.AdapterComboBoxEdit.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
      this.AdapterComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
      this.AdapterComboBoxEdit.Properties.Appearance.Options.UseBorderColor = true;
      this.AdapterComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.AdapterComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.AdapterComboBoxEdit.Properties.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
      this.AdapterComboBoxEdit.Properties.AppearanceDisabled.Options.UseBorderColor = true;
      this.AdapterComboBoxEdit.Properties.AppearanceDropDown.BorderColor = System.Drawing.Color.Transparent;
      this.AdapterComboBoxEdit.Properties.AppearanceDropDown.Options.UseBorderColor = true;
      this.AdapterComboBoxEdit.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.SteelBlue;
      this.AdapterComboBoxEdit.Properties.AppearanceFocused.Options.UseBorderColor = true;
      this.AdapterComboBoxEdit.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Transparent;
      this.AdapterComboBoxEdit.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
      this.AdapterComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      editorButtonImageOptions1.EnableTransparency = false;
      this.AdapterComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons"))), resources.GetString("AdapterComboBoxEdit.Properties.Buttons1"), ((int)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, resources.GetString("AdapterComboBoxEdit.Properties.Buttons6"), resources.GetObject("AdapterComboBoxEdit.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("AdapterComboBoxEdit.Properties.Buttons9"))))});
      this.AdapterComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.AdapterComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.AdapterComboBoxEdit_SelectedIndexChanged);
      // 
      // NetworkInterfaceSettingsDetail
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.labelControl_labelType);
      this.Controls.Add(this.tableLayoutPanel_Bottom);
      this.Controls.Add(this.labelControl_Title);
      this.Controls.Add(this.AdapterComboBoxEdit);
      this.Name = "NetworkInterfaceSettingsDetail";
      resources.ApplyResources(this, "$this");
      this.tableLayoutPanel_Bottom.ResumeLayout(false);
      this.tableLayoutPanel_Bottom.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AdapterComboBoxEdit.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControl_Title;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bottom;
    private DevExpress.XtraEditors.LabelControl labelControl_labelNetMask;
    private DevExpress.XtraEditors.LabelControl labelControl_labelIPV4Address;
    private DevExpress.XtraEditors.LabelControl labelControl_IPV4Address;
    private DevExpress.XtraEditors.LabelControl labelControl_labelGateway;
    private DevExpress.XtraEditors.LabelControl labelControl_Gateway;
    private DevExpress.XtraEditors.LabelControl labelControl_labelTransmistSpeed;
    private DevExpress.XtraEditors.LabelControl labelControl_labelReceiveSpeed;
    private DevExpress.XtraEditors.LabelControl labelControl_labelWirelessMode;
    private DevExpress.XtraEditors.LabelControl labelControl_NetMask;
    private DevExpress.XtraEditors.LabelControl labelControl_TransmitSpeed;
    private DevExpress.XtraEditors.LabelControl labelControl_ReceiveSpeed;
    private DevExpress.XtraEditors.LabelControl labelControl_WirelessMode;
    private DevExpress.XtraEditors.LabelControl labelControl_WirelessBand;
    private DevExpress.XtraEditors.LabelControl labelControl_SignalStrength;
    private DevExpress.XtraEditors.LabelControl labelControl_labelMACAddress;
    private DevExpress.XtraEditors.LabelControl labelControl_labelWirelessBand;
    private DevExpress.XtraEditors.LabelControl labelControl_labelSignalStrength;
    private DevExpress.XtraEditors.LabelControl labelControl_labelType;
    private DevExpress.XtraEditors.LabelControl labelControl_labelIPV6Address;
    private DevExpress.XtraEditors.LabelControl labelControl_IPV6Address;
    private DevExpress.XtraEditors.ComboBoxEdit AdapterComboBoxEdit;
    private DevExpress.XtraEditors.LabelControl labelControl_MACAddress;
  }
}
