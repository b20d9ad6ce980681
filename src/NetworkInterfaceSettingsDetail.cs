/*
 * A user control that shows the network details of one adapter, picked from a list through a combo
 * box. Assigning ListDeviceSettings rebuilds the combo items when needed, then copies the selected
 * entry's values into the value labels. An empty list blanks every value instead. Changing the
 * combo selection runs through the same fill method, and each entry's WifiMode shows or hides the
 * wireless-only rows.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriraRio
{
  public partial class NetworkInterfaceSettingsDetail : XtraUserControl, INetworkInterfaceDeviceSettingsDetail
  {
    public NetworkInterfaceSettingsDetail()
    {
      InitializeComponent();

      // Called after InitializeComponent, so the child controls created there already exist when
      // the control is passed in.
      DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
    }

    public string Type { get; set; }
    public string IPV4Address { get; set; }
    public string IPV6Address { get; set; }
    public string DefaultGateway { get; set; }
    public string SubnetMask { get; set; }
    public string MACAddress { get; set; }
    public string LinkSpeedUp { get; set; }
    public string LinkSpeedDown { get; set; }
    public string Mode { get; set; }
    public string Band { get; set; }
    public string SignalStrength { get; set; }
    public bool WifiMode { get; set; }

    /// <summary>
    /// Holds the list currently on display. Position N here matches combo item N, and the field
    /// starts as an empty list rather than null.
    /// </summary>
    private List<INetworkInterfaceDeviceSettingsDetail> _listDeviceSettings = new List<INetworkInterfaceDeviceSettingsDetail>();
    /// <summary>
    /// Compares Type position by position and returns false when either list is null or the counts
    /// differ. For example, [Ethernet, Wi-Fi] against [Wi-Fi, Ethernet] gives false, even though
    /// the counts match.
    /// </summary>
    private bool TypesSameOrderAndCount(List<INetworkInterfaceDeviceSettingsDetail> listDeviceSettings)
    {
      bool bIsEqual = false;
      if (_listDeviceSettings != null && listDeviceSettings != null && _listDeviceSettings.Count == listDeviceSettings.Count) {
        bIsEqual = true;
        for (int idx = 0; idx < _listDeviceSettings.Count; idx++) {
          if (_listDeviceSettings[idx].Type != listDeviceSettings[idx].Type) {
            bIsEqual = false;
            break;
          }
        }
      }

      return bIsEqual;
    }

    public List<INetworkInterfaceDeviceSettingsDetail> ListDeviceSettings
    {
      get { return _listDeviceSettings; }
      set
      {
        if (value != null) {
          // Clearing the items on a type change forces UpdateDeviceSettings to see a count
          // mismatch and rebuild. When the types match, the items and the current selection are
          // kept. A null value is ignored and leaves the old list in place.
          if (!TypesSameOrderAndCount(value))
            AdapterComboBoxEdit.Properties.Items.Clear();
          _listDeviceSettings = value;

          UpdateDeviceSettings();

          // Refreshes the labels from the selected entry even when no rebuild happened, because
          // the values may have changed while the types stayed the same.
          if (_listDeviceSettings != null && _listDeviceSettings.Count > 0 && AdapterComboBoxEdit.SelectedIndex < _listDeviceSettings.Count)
            UpdateNetworkInterfaceDeviceSettingsDetail(_listDeviceSettings[AdapterComboBoxEdit.SelectedIndex], AdapterComboBoxEdit.SelectedIndex);
          else if (_listDeviceSettings != null && _listDeviceSettings.Count == 0)
            ClearNetworkInterfaceDeviceSettingsDetail();
        }
      }
    }

    private void UpdateDeviceSettings()
    {
      int count = 0;
      if (_listDeviceSettings != null) {
        count = _listDeviceSettings.Count;

        // Rebuilds only when the item count differs from the list count. A rebuild therefore
        // happens after the setter cleared the items for a new, non-empty list, or when the count
        // changed.
        if (count != AdapterComboBoxEdit.Properties.Items.Count) {
          AdapterComboBoxEdit.Properties.Items.Clear();
          for (int idx = 0; idx < _listDeviceSettings.Count; idx++) {
            if (AdapterComboBoxEdit.Properties.Items.Contains(_listDeviceSettings[idx].Type)) {
              // A repeated type gets a suffix that counts that type alone. For example, three
              // "Wi-Fi" entries become "Wi-Fi", "Wi-Fi 2" and "Wi-Fi 3".
              AdapterComboBoxEdit.Properties.Items.Add(_listDeviceSettings[idx].Type + " " + (_listDeviceSettings.Take(idx + 1).Count(detail => detail.Type == _listDeviceSettings[idx].Type)));
            }
            else {
              AdapterComboBoxEdit.Properties.Items.Add(_listDeviceSettings[idx].Type);
            }
          }
          // Keeps the previous selection if it still fits the list, and otherwise falls back to
          // the first item. For example, index 2 with a new two-entry list becomes 0.
          if (AdapterComboBoxEdit.SelectedIndex > _listDeviceSettings.Count - 1 || AdapterComboBoxEdit.SelectedIndex == -1)
            AdapterComboBoxEdit.SelectedIndex = 0;

          // Called directly so the labels are filled even if the selected index did not change.
          // The handler ignores both arguments, so passing nulls is fine.
          AdapterComboBoxEdit_SelectedIndexChanged(null, null);

          // Shows the combo's first button only when there are at least two adapters to choose
          // between.
          if (_listDeviceSettings.Count > 1)
            AdapterComboBoxEdit.Properties.Buttons[0].Visible = true;
          else
            AdapterComboBoxEdit.Properties.Buttons[0].Visible = false;
        }
      }
    }

    /// <summary>
    /// Blanks every value and the combo text, and hides all ten wireless-only controls. The setter
    /// uses it only for an empty list.
    /// </summary>
    private void ClearNetworkInterfaceDeviceSettingsDetail()
    {
      labelControl_IPV4Address.Text = "";
      labelControl_IPV6Address.Text = "";
      labelControl_Gateway.Text = "";
      labelControl_NetMask.Text = "";
      labelControl_MACAddress.Text = "";
      labelControl_TransmitSpeed.Text = "";
      labelControl_ReceiveSpeed.Text = "";
      labelControl_WirelessMode.Text = "";
      labelControl_WirelessBand.Text = "";
      labelControl_SignalStrength.Text = "";
      AdapterComboBoxEdit.Text = "";
      labelControl_labelTransmistSpeed.Visible = false;
      labelControl_labelReceiveSpeed.Visible = false;
      labelControl_labelWirelessMode.Visible = false;
      labelControl_labelWirelessBand.Visible = false;
      labelControl_labelSignalStrength.Visible = false;
      labelControl_TransmitSpeed.Visible = false;
      labelControl_ReceiveSpeed.Visible = false;
      labelControl_WirelessMode.Visible = false;
      labelControl_WirelessBand.Visible = false;
      labelControl_SignalStrength.Visible = false;
    }

    /// <summary>
    /// Copies each field of the entry into its label. WifiMode sets the visibility of the five
    /// wireless captions and their five values together, so all ten appear or vanish as a group.
    /// </summary>
    private void UpdateNetworkInterfaceDeviceSettingsDetail(INetworkInterfaceDeviceSettingsDetail pINetworkInterfaceDeviceSettingsDetail, int iDeviceIndex)
    {
      labelControl_IPV4Address.Text = pINetworkInterfaceDeviceSettingsDetail.IPV4Address;
      labelControl_IPV6Address.Text = pINetworkInterfaceDeviceSettingsDetail.IPV6Address;
      labelControl_Gateway.Text = pINetworkInterfaceDeviceSettingsDetail.DefaultGateway;
      labelControl_NetMask.Text = pINetworkInterfaceDeviceSettingsDetail.SubnetMask;
      labelControl_MACAddress.Text = pINetworkInterfaceDeviceSettingsDetail.MACAddress;
      labelControl_TransmitSpeed.Text = pINetworkInterfaceDeviceSettingsDetail.LinkSpeedUp;
      labelControl_ReceiveSpeed.Text = pINetworkInterfaceDeviceSettingsDetail.LinkSpeedDown;
      labelControl_WirelessMode.Text = pINetworkInterfaceDeviceSettingsDetail.Mode;
      labelControl_WirelessBand.Text = pINetworkInterfaceDeviceSettingsDetail.Band;
      labelControl_SignalStrength.Text = pINetworkInterfaceDeviceSettingsDetail.SignalStrength;
      labelControl_labelTransmistSpeed.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_labelReceiveSpeed.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_labelWirelessMode.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_labelWirelessBand.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_labelSignalStrength.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_TransmitSpeed.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_ReceiveSpeed.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_WirelessMode.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_WirelessBand.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
      labelControl_SignalStrength.Visible = pINetworkInterfaceDeviceSettingsDetail.WifiMode;
    }

    /// <summary>
    /// Skips index -1, which means no selection, and any index past the end of the list.
    /// </summary>
    private void AdapterComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
    {
      int iDeviceIndex = AdapterComboBoxEdit.SelectedIndex;
      if (iDeviceIndex != -1 && iDeviceIndex < _listDeviceSettings.Count)
        UpdateNetworkInterfaceDeviceSettingsDetail(_listDeviceSettings[iDeviceIndex], iDeviceIndex);
    }
  }
}
