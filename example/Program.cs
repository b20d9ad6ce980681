/*
 * Builds one window whose scrolling panel holds each library control, set up with sample names,
 * speeds, colours and list data, and then runs it. Each control is configured in full before the
 * panel receives it in one batch, with the four speed summaries added last. The chart series come
 * from synthetic sine-wave samples that go through NumberList and ScrollingWindowDataSource before
 * reaching CustomChart. The only behaviour wired up is the busy button, which opens a progress
 * form over a worker that sleeps for 1.5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid;
using KillerService;

namespace PriraRio.Example
{
    /// <summary>
    /// One window that shows each control of the library with sample values.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Gives each chart series a colour by name for the chart set up further down; LegendImage
        /// is left unset there.
        /// </summary>
        class SeriesCustomization : ISeriesCustomization
        {
            public string SeriesName { get; set; }
            public Image LegendImage { get; set; }
            public Color color { get; set; }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The window covers the primary screen's working area, which excludes the taskbar.
            var form = new Form { Text = "PriraRio example", Bounds = Screen.PrimaryScreen.WorkingArea };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            form.Controls.Add(panel);
            // A blank 16 by 16 SVG image, shared by every control below that needs one.
            SvgImage svgImage = new SvgImage(new MemoryStream(Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"/>")));

            var busyButton = new CustomSimpleButton { Text = "Busy work", Size = new Size(120, 30) };
            // Each click creates a new BusyMessageForm whose work delegate sleeps for 1.5 seconds.
            busyButton.Click += (s, e) => new BusyMessageForm(o => Thread.Sleep(1500)).Show(form, "Working...");

            var columnHeaders = new ColumnHeaders();
            columnHeaders.SetColumnImageSate(ColumnNumbers.DownloadSpeed, ColumnHeaderButton.ImageState.eImageDOWN);
            var categoryColumnHeaders = new CategoryColumnHeaders();
            // The Priority member is cast to ColumnNumbers because SetColumnImageSate takes that
            // type, so only its underlying number is passed.
            categoryColumnHeaders.SetColumnImageSate((ColumnNumbers)CategoryColumnNumbers.Priority, ColumnHeaderButton.ImageState.eImageUP);

            var row = new OverviewDetailApplicationBWC { Text = "Browser", CategoryName = "Web", Priority = 3 };
            // The chained assignment gives both directions a maximum of 100,000,000.
            row.MaxBandwidthUsageDown = row.MaxBandwidthUsageUp = 100000000;
            row.BandwidthLimitDown = 80;
            row.BandwidthLimitUp = 50;
            row.ScaleFactorForTextDisplayDown = row.ScaleFactorForTextDisplayUp = 1000000;
            row.CurrentBandwidthUsageDown = 42000000;
            row.CurrentBandwidthUsageUp = 9000000;

            var category = new CategoryItemControlSimple { CategoryName = "Streaming", PriorityNumber = 2, CategorySVGImage = svgImage };

            var action = new ActionItemControl { Text = "A driver update is ready", CheckBoxText = "Don't ask again", ColorIndicator = Color.Orange };
            action.ButtonTextArray = new[] { "Update", "Later" };

            var count = new CountMessageDetails { Count = 3, Message = "Devices need attention", SVGImage = svgImage };
            var imageAndText = new ImageAndText { Text = "Gaming", SVGImage = svgImage };
            var statusList = new ImageStatusListDisplay { SVGImage = svgImage, ImageCount = 5, EnabledCount = 3 };
            var performance = new PerformanceStatus { CheckMarkCount = 3, StatusMessage = "Optimized", HighlightBorderColor = Color.SteelBlue, HighlightBorderVisible = true };

            var priority = new PriorityItemSelection { TextLabel = "Priority", TextIndex = "1" };
            // The array index follows i, so the loop bound of 4 must match the four names.
            for (int i = 0; i < 4; i++) priority.SetItemText(i, new[] { "Low", "Normal", "High", "Highest" }[i]);
            priority.EnabledItems = 4;
            // Index 2 selects "High".
            priority.SelectedIndex = 2;

            var checkedButton = new CheckedButton { Text = "Pin", Checked = true, Size = new Size(60, 32) };
            var simpleButton = new CustomSimpleButton { Text = "Apply", Size = new Size(90, 30) };
            var trackBar = new CustomTrackBarControl { Size = new Size(200, 40) };
            // Maximum is set before Value, so 30 already lies inside the range when it is
            // assigned.
            trackBar.Properties.Maximum = 100;
            trackBar.Value = 30;

            var slider = new ValueAndCustomBandwidthSlider { Max_Bandwidth = 100000000, ScaleFactorForTextDisplay = 1000000, BandwidthLimit = 70, ColorCurrentBandwidthUsage = Color.SeaGreen };
            slider.CurrentBandwidthUsage = 55000000;

            var networks = new NetworkInfoSettingsDetail
            {
                ListNetworks = new List<INetworkDisplayInfo>
                {
                    new NetworkDisplayInfo("Home Wi-Fi", 1, "20 Mbps", "150 Mbps", true, "Connected"),
                    new NetworkDisplayInfo("Office LAN", 2, "90 Mbps", "900 Mbps", false, "Idle"),
                }
            };
            var interfaces = new NetworkInterfaceSettingsDetail
            {
                ListDeviceSettings = new List<INetworkInterfaceDeviceSettingsDetail>
                {
                    new NetworkInterfaceDeviceSettingsDetail("Wi-Fi", "192.168.1.20", "fe80::1c2b:3a4d", "192.168.1.1", "255.255.255.0",
                        "3C-22-FB-12-34-56", "866 Mbps", "780 Mbps", "802.11ac", "5 GHz", "-52 dBm", true),
                    new NetworkInterfaceDeviceSettingsDetail("Ethernet", "10.0.0.7", "fe80::aa:bb", "10.0.0.1", "255.0.0.0",
                        "00-1A-2B-3C-4D-5E", "1 Gbps", "1 Gbps", "", "", "", false),
                }
            };

            var accessPoint = new AccessPointInformation();
            // Every property set stays between MySuspendLayout and MyResumeLayout.
            accessPoint.MySuspendLayout();
            accessPoint.APName = "Home Wi-Fi";
            accessPoint.Score = 4;
            accessPoint.SignalStrength = "-52 dBm";
            accessPoint.Channel = "36";
            accessPoint.PhysicalType = "802.11ax";
            accessPoint.DataRates = "6-1201 Mbps";
            accessPoint.HT_ChannelWidth = "40 MHz";
            accessPoint.VHT_ChannelWidth = "80 MHz";
            accessPoint.HE_ChannelWidth = "80 MHz";
            accessPoint.Connected_SignalStrength = "-50 dBm";
            accessPoint.Connected_TransmissionSpeed = "866 Mbps";
            accessPoint.ConnectedMode = true;
            accessPoint.MyResumeLayout();

            var settings = new SettingsInfo();
            settings.BindListTopDetails(new List<PropertyValueSetting> { new PropertyValueSetting("Adapter", "Wi-Fi"), new PropertyValueSetting("Band", "5 GHz") });
            settings.BindListBottomDetails(new List<PropertyValueSetting> { new PropertyValueSetting("Download", "150 Mbps"), new PropertyValueSetting("Upload", "20 Mbps") });

            var grid = new GridControl { Size = new Size(300, 80) };
            var gridView = new AccessibleGridView { GridControl = grid };
            // The view is linked to the grid in both directions before the rows are bound.
            grid.MainView = gridView;
            grid.DataSource = new List<PropertyValueSetting> { new PropertyValueSetting("Latency", "12 ms"), new PropertyValueSetting("Jitter", "2 ms") };

            var wheel = new ColoredWheel { ItemCount = 3, Description = "mbps", Text = "42" };
            wheel.SetItemColor(0, Color.SteelBlue, Color.Gray);
            wheel.SetItemColor(1, Color.Orange, Color.Gray);
            wheel.SetItemColor(2, Color.SeaGreen, Color.Gray);
            // The numbers match item indexes 0 to 2, so SteelBlue gets 50, Orange 30 and SeaGreen
            // 20, out of 100 in total.
            wheel.SetItemNumbers(new[] { 50, 30, 20 });

            var wheelWithItems = new ColoredWheelWithItems();
            string[] titles = { "Games", "Video", "Web" };
            Color[] colors = { Color.SteelBlue, Color.Orange, Color.SeaGreen };
            // Titles and colours are matched by index, and the numbers set after the loop follow
            // the same order: Games 6, Video 3, Web 1.
            for (int i = 0; i < titles.Length; i++)
            {
                wheelWithItems.SetItemTitle(i, titles[i]);
                wheelWithItems.SetItemColor(i, colors[i], Color.Gray);
            }
            wheelWithItems.SetItemNumbers(new[] { 6, 3, 1 });

            // Sampled speeds (bits per second) become chart points in megabits.
            var samplesHelper = new StatisticsGraphingSamplesHelper(30, 30, 500);
            var chartItems = new List<INumericItem>();
            foreach (string name in new[] { "Download", "Upload" })
            {
                // With bLimitSize false nothing is dropped, so 60 only presizes the list and all
                // 60 samples are kept.
                var samples = new NumberList(60, false);
                // The sine term swings the value by up to 8,000,000 around its base. At i = 0
                // Download is 40,000,000, and at i = 9 sin(1.5) ≈ 0.997 gives about 47,980,000.
                // The cast to long drops the fraction, so Download stays within 32 to 48 million
                // and Upload within 2 to 18 million.
                for (int i = 0; i < 60; i++) samples.Add((name == "Download" ? 40000000 : 10000000) + (long)(8000000 * Math.Sin(i / 6.0)));
                var source = new ScrollingWindowDataSource(samplesHelper, name, name);
                source.RefreshDataSource(samples, name, name);
                // The points of both series go into one list, which the chart tells apart by
                // series name.
                chartItems.AddRange(source.GetDataSource());
            }
            var chart = new CustomChart { Legend_Title = "Mbps", YAxisGridlinesCount = 3, MaxXValue = 29 };
            // A limit of 50 sits above the Download peak of about 48 megabits.
            chart.MaxYValue = 50;
            chart.SeriesCustomizations = new[]
            {
                new SeriesCustomization { SeriesName = "Download", color = Color.SteelBlue },
                new SeriesCustomization { SeriesName = "Upload", color = Color.OrangeRed },
            };
            // Series colours and limits are already set when the data is assigned, and RefreshData
            // runs last.
            chart.DataSource = chartItems;
            chart.RefreshData();

            var verticalBar = new SpeedControl_Bar_Vertical { LabelName = "Ethernet", MaximumValueDown = 100000000, MaximumValueUp = 100000000, CurrentValueDown = 64000000, CurrentValueUp = 12000000, ColorKey = Color.SeaGreen };

            var summaries = new List<ISummarySpeeds> { new SummarySpeeds_HalfCircle(), new SummarySpeeds_ColoredWheel(), new SummarySpeeds_Speedometer(), new SummarySpeeds_Bar() };
            foreach (ISummarySpeeds summary in summaries)
            {
                // A summary can return null for either direction, so null entries are filtered
                // out.
                foreach (ISpeedControlInfo info in new[] { summary.DownloadSpeedControlInfo, summary.UploadSpeedControlInfo }.Where(info => info != null))
                {
                    info.MaximumValueDown = 100000000;
                    info.ScaleFactorForTextDisplay = 1000000;
                    info.Units = "Mbps";
                    // The download entry is recognised by comparing references with
                    // DownloadSpeedControlInfo, and every other entry is labelled Upload.
                    info.LabelName = info == summary.DownloadSpeedControlInfo ? "Download" : "Upload";
                }
                summary.UpdateSpeeds(18000000, 64000000);
            }
            // The cast depends on the SummarySpeeds_Bar staying at index 3 of the list above;
            // reordering the list would make it throw InvalidCastException.
            var bars = (SummarySpeeds_Bar)summaries[3];
            // Two displays are enabled before the indexer is used, and the loop below touches only
            // indexes 0 and 1.
            bars.EnableDisplay(2);
            for (int i = 0; i < 2; i++)
            {
                bars[i].ID = i + 1;
                bars[i].LabelName = new[] { "Wi-Fi", "Ethernet" }[i];
                bars[i].MaximumValueDown = bars[i].MaximumValueUp = 100000000;
            }
            // The three arrays are matched by position: ID 1 gets 12,000,000 and 48,000,000, and
            // ID 2 gets 30,000,000 and 91,000,000. These IDs are the ones the loop assigned as i +
            // 1.
            bars.UpdateSpeeds(new[] { 1, 2 }, new long[] { 12000000, 30000000 }, new long[] { 48000000, 91000000 });

            panel.Controls.AddRange(new Control[]
            {
                busyButton, columnHeaders, row, categoryColumnHeaders, category, action, count, imageAndText, statusList,
                performance, priority, checkedButton, simpleButton, trackBar, slider, networks, interfaces, accessPoint,
                settings, grid, wheel, wheelWithItems, chart, verticalBar,
            });
            // The summaries are added after the other controls, so they come last in the flow
            // order. Cast<Control> throws if any summary is not a Control.
            panel.Controls.AddRange(summaries.Cast<Control>().ToArray());

            Application.Run(form);
        }
    }
}
