/*
 * Each test builds one control on its own, drives it through public properties, events or named
 * child controls, and asserts the state that results. No state is shared between tests, so each
 * can run alone.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    /// <summary>
    /// Rules that the controls' public calls once broke: each test would fail again if
    /// its fault came back.
    /// </summary>
    public class FaultTests
    {
        [Fact]
        public void PriorityItemSelection_CapsTheIndexAtTheLastOne()
        {
            var selection = new PriorityItemSelection();
            // Setting 7 reads back as 3, so the setter holds the index at 3 rather than storing
            // the larger value or rejecting it.
            selection.SelectedIndex = 7;
            Assert.Equal(3, selection.SelectedIndex);
        }

        [Fact]
        public void NetworkInfoSettingsDetail_PickingANetworkRaisesItsId()
        {
            var detail = new NetworkInfoSettingsDetail();
            detail.ListNetworks = new List<INetworkDisplayInfo>
            {
                new NetworkDisplayInfo("Home", 11, "10 Mbps", "50 Mbps", true, "Connected"),
                new NetworkDisplayInfo("Office", 22, "20 Mbps", "90 Mbps", false, "Idle"),
            };
            var ids = new List<int>();
            // The handler keeps only e.Value, so choosing index 1 must raise exactly one event
            // carrying Office's id 22, and SelectedNetwork must follow the combo.
            detail.SelectedNetworkChanged += (s, e) => ids.Add(e.Value);

            Ui.Child<ComboBoxEdit>(detail, "comboBoxEdit_Networks").SelectedIndex = 1;

            Assert.Equal(new[] { 22 }, ids);
            Assert.Equal("Office", detail.SelectedNetwork.Name);
        }

        [Fact]
        public void OverviewDetailApplicationBWC_LeavingSummaryRestoresTheDetailedRow()
        {
            var row = new OverviewDetailApplicationBWC();
            row.Text = "Browser";
            row.SummaryView = true;
            // Summary view narrows the row below its full width of 944.
            Assert.True(row.Width < 944);

            // Turning summary off must bring the width back to exactly 944 and leave buttonBlock's
            // right edge inside the row, not past it.
            row.SummaryView = false;
            Control block = Ui.Child<Control>(row, "buttonBlock");
            Assert.Equal(944, row.Width);
            Assert.True(block.Right <= row.Width);
        }

        [Fact]
        public void ActionItemControl_NotificationTypeFollowsTheShownButtons()
        {
            var item = new ActionItemControl();
            // With no button texts and no checkbox text, the item reports the plain String type.
            Assert.Equal(NotificationActionInfoType.String, item.NotificationInfoType);

            item.ButtonTextArray = new[] { "Fix", "Ignore" };
            Assert.Equal(NotificationActionInfoType.StringTwoButton, item.NotificationInfoType);

            item.ButtonTextArray = new[] { "Fix" };
            item.CheckBoxText = "Don't ask again";
            Assert.Equal(NotificationActionInfoType.StringOneButtonCheckbox, item.NotificationInfoType);
            // The type works as a flag value: masking it with BITMASKCheckbox leaves exactly the
            // Checkbox bit once a checkbox text is set.
            Assert.Equal((int)NotificationActionInfoType.Checkbox, (int)item.NotificationInfoType & (int)NotificationActionInfoType_Bitmasks.BITMASKCheckbox);
        }

        [Fact]
        public void AccessPointInformation_StartsDisconnectedAndKeepsItsWidth()
        {
            var info = new AccessPointInformation { Width = 500 };
            Assert.False(info.ConnectedMode);
            Assert.False(Ui.Child<Control>(info, "tableLayoutPanel_ConnectedProperties").Visible);
            // This is the baseline height: connecting must make the control taller, and
            // disconnecting must restore exactly this height, with the width staying at 500 both
            // times.
            int disconnectedHeight = info.Height;

            info.ConnectedMode = true;
            Assert.True(Ui.Child<Control>(info, "tableLayoutPanel_ConnectedProperties").Visible);
            Assert.True(info.Height > disconnectedHeight);
            Assert.Equal(500, info.Width);

            info.ConnectedMode = false;
            Assert.Equal(disconnectedHeight, info.Height);
            Assert.Equal(500, info.Width);
        }
    }
}
