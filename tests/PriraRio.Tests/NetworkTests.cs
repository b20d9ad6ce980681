/*
 * These tests cover the network settings panels. NetworkInfoSettingsDetail fills a combo from
 * ListNetworks and shows the selected network's up, down and state texts.
 * NetworkInterfaceSettingsDetail does the same for adapters. AccessPointInformation shows access
 * point values until Clear empties them. Networks always builds Home (id 11, flag false) and
 * Office (id 22, flag true), with the upload texts as parameters, so a refresh can be told apart
 * from the first list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    public class NetworkTests
    {
        static List<INetworkDisplayInfo> Networks(string upHome, string upOffice)
        {
            return new List<INetworkDisplayInfo>
                { new NetworkDisplayInfo("Home", 11, upHome, "50 Mbps", false, "Connected"), new NetworkDisplayInfo("Office", 22, upOffice, "90 Mbps", true, "Idle") };
        }

        [Fact]
        public void NetworkInfoSettingsDetail_ShowsTheSelectedNetworkAndKeepsTheUsersChoice()
        {
            var detail = new NetworkInfoSettingsDetail();
            var combo = Ui.Child<ComboBoxEdit>(detail, "comboBoxEdit_Networks");
            detail.ListNetworks = Networks("10 Mbps", "20 Mbps");
            // Home is selected first, so its texts appear. simpleButton1 stays disabled because
            // Home's boolean flag is false, while Office's true flag enables it later.
            Assert.Equal("10 Mbps", Ui.Text(detail, "labelControl_Up"));
            Assert.Equal("50 Mbps", Ui.Text(detail, "labelControl_Down"));
            Assert.Equal("Connected", Ui.Text(detail, "labelControl_State"));
            Assert.False(Ui.Child<SimpleButton>(detail, "simpleButton1").Enabled);
            // With two networks, the combo's first button is visible.
            Assert.True(combo.Properties.Buttons[0].Visible);

            // The user picks Office; a refresh of the same networks keeps it and shows its values.
            combo.SelectedIndex = 1;
            detail.ListNetworks = Networks("12 Mbps", "25 Mbps");
            // The refresh keeps index 1 and shows Office's new upload text, 25 Mbps.
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal("25 Mbps", Ui.Text(detail, "labelControl_Up"));
            Assert.True(Ui.Child<SimpleButton>(detail, "simpleButton1").Enabled);

            detail.ListNetworks = Networks("1", "2").Take(1).ToList();
            // With a single network, the combo's first button is hidden.
            Assert.False(combo.Properties.Buttons[0].Visible);
        }

        [Fact]
        public void NetworkInfoSettingsDetail_SelectedNetworkSelectsOrAppendsAndTheButtonRaisesClicked()
        {
            var detail = new NetworkInfoSettingsDetail { ListNetworks = Networks("10", "20") };
            var combo = Ui.Child<ComboBoxEdit>(detail, "comboBoxEdit_Networks");
            detail.SelectedNetwork = new NetworkDisplayInfo("Office", 22, "", "", true, "");
            // A network already in the list is selected in place, at index 1.
            Assert.Equal(1, combo.SelectedIndex);

            detail.SelectedNetwork = new NetworkDisplayInfo("Cafe", 33, "", "", true, "");
            // An unknown network is appended as a new combo item named after it, and selected. The
            // getter then returns its ID, 33.
            Assert.Equal(2, combo.SelectedIndex);
            Assert.Equal("Cafe", combo.Properties.Items[2]);
            Assert.Equal(33, detail.SelectedNetwork.ID);

            object sender = null;
            detail.ButtonClicked += (s, e) => sender = s;
            Ui.Click(Ui.Child<SimpleButton>(detail, "simpleButton1"));
            // The sender is the panel, not its inner button.
            Assert.Same(detail, sender);
        }

        static NetworkInterfaceDeviceSettingsDetail Adapter(string type, string ipv4, bool wifi)
        {
            // Only the type, the IPv4 address and the wifi flag vary; the signal strength is
            // always 80%.
            return new NetworkInterfaceDeviceSettingsDetail(type, ipv4, "fe80::1", "10.0.0.1", "255.0.0.0", "AA-BB", "300", "400", "ac", "5 GHz", "80%", wifi);
        }

        [Fact]
        public void NetworkInterfaceSettingsDetail_ListsAdaptersAndShowsTheSelectedOne()
        {
            var detail = new NetworkInterfaceSettingsDetail();
            // The form is shown because a control's Visible reads false while its parent window is
            // not shown.
            using (Form form = Ui.Show(detail))
            {
                var combo = Ui.Child<ComboBoxEdit>(detail, "AdapterComboBoxEdit");
                detail.ListDeviceSettings = new List<INetworkInterfaceDeviceSettingsDetail>
                    { Adapter("Ethernet", "10.0.0.5", false), Adapter("Wi-Fi", "10.0.0.6", true), Adapter("Wi-Fi", "10.0.0.7", true) };
                // Repeated adapter types are numbered: the second Wi-Fi is listed as "Wi-Fi 2" and
                // the first keeps its plain name.
                Assert.Equal(new object[] { "Ethernet", "Wi-Fi", "Wi-Fi 2" }, combo.Properties.Items.Cast<object>());
                Assert.Equal("10.0.0.5", Ui.Text(detail, "labelControl_IPV4Address"));
                // The Ethernet adapter is selected first, and the signal label is hidden for an
                // adapter whose wifi flag is false.
                Assert.False(Ui.Child<Control>(detail, "labelControl_SignalStrength").Visible);

                combo.SelectedIndex = 1;
                Assert.Equal("10.0.0.6", Ui.Text(detail, "labelControl_IPV4Address"));
                Assert.Equal("80%", Ui.Text(detail, "labelControl_SignalStrength"));
                Assert.True(Ui.Child<Control>(detail, "labelControl_SignalStrength").Visible);

                detail.ListDeviceSettings = new List<INetworkInterfaceDeviceSettingsDetail>();
                // An empty list clears the address text and hides the signal label again.
                Assert.Equal("", Ui.Text(detail, "labelControl_IPV4Address"));
                Assert.False(Ui.Child<Control>(detail, "labelControl_SignalStrength").Visible);
            }
        }

        [Fact]
        public void AccessPointInformation_ShowsItsValuesAndClearEmptiesThem()
        {
            var info = new AccessPointInformation();
            var score = Ui.Child<PictureBox>(info, "pictureBox_Score");
            Assert.Null(score.Image);
            info.APName = "Lab";
            info.Channel = "36";
            info.Score = 9;
            Assert.Equal("Lab", Ui.Text(info, "labelControl_Name"));
            Assert.Equal("36", Ui.Text(info, "labelControl_Channel"));
            // The channel text appears in both labelControl_Channel and
            // labelControl_ChannelNumber.
            Assert.Equal("36", Ui.Text(info, "labelControl_ChannelNumber"));
            // A score of 9 sets the score picture, which starts with no image.
            Assert.NotNull(score.Image);

            info.Clear();
            Assert.Equal("", Ui.Text(info, "labelControl_Name"));
            Assert.Equal("", Ui.Text(info, "labelControl_ChannelNumber"));
            // Clear empties the texts and sets Score to -1.
            Assert.Equal(-1, info.Score);
        }
    }
}
