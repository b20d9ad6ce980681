/*
 * These tests cover the overview application row and the settings grids.
 * OverviewDetailApplicationBWC must raise ValuesChanged, Block and Pin only for user actions. It
 * must also keep Priority within its range, pass bandwidth values to its two sliders, and hide its
 * editing controls when read-only. SettingsInfo and AccessibleGridView expose grid rows through
 * accessibility objects.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace PriraRio.Tests
{
    public class OverviewTests
    {
        public OverviewTests()
        {
            // xUnit creates a new instance for each test, so every test runs under the invariant
            // culture, and "250.0" is written with a dot on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        static SimpleButton InnerButton(Control row, string checkedButton)
        {
            // This reaches simpleButton1 inside a named checked-button child of the row.
            return Ui.Child<SimpleButton>(Ui.Child<Control>(row, checkedButton), "simpleButton1");
        }

        [Fact]
        public void OverviewDetailApplicationBWC_ReportsUserChoicesButNotValuesSetFromCode()
        {
            var row = new OverviewDetailApplicationBWC();
            int changed = 0;
            var blocks = new List<bool>();
            var pins = new List<bool>();
            row.ValuesChanged += (s, e) => changed++;
            row.Block += (s, e) => { Assert.Same(row, s); blocks.Add(e.Value); };
            row.Pin += (s, e) => { Assert.Same(row, s); pins.Add(e.Value); };

            row.Priority = 7;
            row.Blocked = true;
            row.Pinned = true;
            row.Pinned = false;
            // Values set from code raise no event.
            Assert.Equal(0, changed);
            Assert.Empty(blocks);
            Assert.Empty(pins);

            Ui.Child<ComboBoxEdit>(row, "comboBoxPriority").SelectedIndex = 2;
            Ui.Click(InnerButton(row, "buttonBlock"));
            Ui.Click(InnerButton(row, "buttonPin"));
            // Combo index 2 gives Priority 3. Only the combo change counts toward ValuesChanged.
            // The clicks flip the values set from code: Blocked goes from true to false, and
            // Pinned from false to true.
            Assert.Equal(3, row.Priority);
            Assert.Equal(1, changed);
            Assert.Equal(new[] { false }, blocks);
            Assert.Equal(new[] { true }, pins);
        }

        [Fact]
        public void OverviewDetailApplicationBWC_PriorityKeepsItsRangeAndMapsNotSetToEmpty()
        {
            var row = new OverviewDetailApplicationBWC { Priority = 4 };
            row.Priority = 11;
            row.Priority = -2;
            // 11 and -2 are outside the range and are ignored, so Priority stays 4.
            Assert.Equal(4, row.Priority);

            row.Priority = -1;
            // -1 is accepted as "not set" and shows an empty combo text.
            Assert.Equal("", Ui.Child<ComboBoxEdit>(row, "comboBoxPriority").Text);
            Assert.Equal(-1, row.Priority);
        }

        [Fact]
        public void OverviewDetailApplicationBWC_PassesBandwidthToItsSlidersAndReadOnlyHidesTheControls()
        {
            var row = new OverviewDetailApplicationBWC
            {
                MaxBandwidthUsageDown = 1000000, ScaleFactorForTextDisplayDown = 1000, CapDisplayAtLimit = false,
                BandwidthLimitUp = 40, BandwidthLimitDown = 70,
            };
            row.CurrentBandwidthUsageDown = 250000;
            Control up = Ui.Child<Control>(row, "bandwidthSliderUp");
            Control down = Ui.Child<Control>(row, "bandwidthSliderDown");
            Assert.Equal(40, Ui.Child<TrackBarControl>(up, "trackBarControl1").Value);
            Assert.Equal(70, Ui.Child<TrackBarControl>(down, "trackBarControl1").Value);
            // 250000 divided by the scale factor of 1000 is shown as 250 with one decimal. The
            // limits reach the two track bars as 40 and 70.
            Assert.Equal("250.0", Ui.Text(down, "labelControl1"));

            using (Form form = Ui.Show(row))
            {
                Assert.True(Ui.Child<Control>(row, "buttonBlock").Visible);
                row.ReadOnly = true;
                // ReadOnly hides block, priority and both track bars, but the pin button stays
                // visible.
                Assert.False(Ui.Child<Control>(row, "buttonBlock").Visible);
                Assert.False(Ui.Child<Control>(row, "comboBoxPriority").Visible);
                Assert.False(Ui.Child<TrackBarControl>(up, "trackBarControl1").Visible);
                Assert.False(Ui.Child<TrackBarControl>(down, "trackBarControl1").Visible);
                Assert.True(Ui.Child<Control>(row, "buttonPin").Visible);
            }
        }

        [Fact]
        public void SettingsInfo_GridsShowTheirRowsAndTheButtonRaisesClicked()
        {
            var info = new SettingsInfo();
            info.BindListTopDetails(new List<PropertyValueSetting> { new PropertyValueSetting("Mode", "Auto"), new PropertyValueSetting("Band", "5 GHz") });
            info.BindListBottomDetails(new List<PropertyValueSetting> { new PropertyValueSetting("Driver", "1.2") });

            AccessibleObject top = Ui.Child<GridControl>(info, "gridControl_top").AccessibilityObject;
            AccessibleObject bottom = Ui.Child<GridControl>(info, "gridControl_bottom").AccessibilityObject;
            // A row's accessible name is its property and value joined by a space; child 1 is the
            // second row.
            Assert.Equal("Band 5 GHz", top.GetChild(1).Name);
            Assert.Equal("Driver 1.2", bottom.GetChild(0).Name);
            Assert.Equal(2, bottom.GetChildCount()); // the row and the scroll bar

            object sender = null;
            info.ButtonClicked += (s, e) => sender = s;
            Ui.Click(Ui.Child<SimpleButton>(info, "simpleButton_settings"));
            Assert.Same(info, sender);
        }

        [Fact]
        public void AccessibleGridView_ReportsRowsAsListItemsAndNamesTheScrollBar()
        {
            var rows = new List<PropertyValueSetting> { new PropertyValueSetting("A", "1"), new PropertyValueSetting("B", "2") };
            var grid = new GridControl { MainView = new AccessibleGridView(), DataSource = rows };
            AccessibleObject accessible = grid.AccessibilityObject;

            Assert.Equal(AccessibleRole.None, accessible.Role);
            // Two row children and one scroll bar child make 3, and each row child reports the
            // ListItem role.
            Assert.Equal(3, accessible.GetChildCount());
            Assert.All(new[] { 0, 1 }, i => Assert.Equal(AccessibleRole.ListItem, accessible.GetChild(i).Role));
            Assert.Equal("grid vertical scroll", accessible.GetChild(2).Name);
        }
    }
}
