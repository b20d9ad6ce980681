/*
 * These tests check the speed gauges' arithmetic. A reading becomes a percentage of
 * MaximumValueDown, which is drawn as ranges or wheel items, and the label shows the reading
 * divided by ScaleFactorForTextDisplay. For example, 250 divided by 10 gives "25", and 5000
 * clamped to 1000 then divided by 10 gives "100". Ranges reaches into the first scale of
 * gaugeControl1's first circular gauge, so a test can read the filled and the empty range
 * directly. The summary tests check that UpdateSpeeds hands its upload and download values to the
 * contained gauges.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using Xunit;

namespace PriraRio.Tests
{
    public class GaugeTests
    {
        static IList<IRange> Ranges(Control control)
        {
            return ((CircularGauge)Ui.Child<GaugeControl>(control, "gaugeControl1").Gauges[0]).Scales[0].Ranges;
        }

        [Fact]
        public void SpeedControlHalfCircle_FillsItsShareAndShowsTheScaledValue()
        {
            var gauge = new SpeedControl_HalfCircle { MaximumValueDown = 1000, ScaleFactorForTextDisplay = 10 };
            gauge.CurrentValueDown = 250;
            // 250 of 1000 fills range 0 up to 25 percent. Range 1 starts at 24, one point below,
            // so the two ranges overlap by one.
            Assert.Equal(25, Ranges(gauge)[0].EndValue);
            Assert.Equal(24, Ranges(gauge)[1].StartValue);
            Assert.Equal("25", Ui.Text(gauge, "labelControl_Text"));
        }

        [Fact]
        public void SpeedControlHalfCircle_ClampsValueMaximumAndScaleFactor()
        {
            var gauge = new SpeedControl_HalfCircle { MaximumValueDown = 1000, ScaleFactorForTextDisplay = 10 };
            // A reading above the maximum is clamped, so range 0 ends at 100 and the text shows
            // 1000 / 10 = 100.
            gauge.CurrentValueDown = 5000;
            Assert.Equal(100, Ranges(gauge)[0].EndValue);
            Assert.Equal("100", Ui.Text(gauge, "labelControl_Text"));

            // 50 of 1000 is 5 percent, but 0 after dividing by 100: it shows 1.
            gauge.ScaleFactorForTextDisplay = 100;
            gauge.CurrentValueDown = 50;
            Assert.Equal("1", Ui.Text(gauge, "labelControl_Text"));

            gauge.MaximumValueDown = 0;
            gauge.ScaleFactorForTextDisplay = -5;
            // A maximum of 0 and a negative scale factor are both clamped. The reading of 7 still
            // fills the range to 100, and the text shows 1.
            gauge.CurrentValueDown = 7;
            Assert.Equal(100, Ranges(gauge)[0].EndValue);
            Assert.Equal("1", Ui.Text(gauge, "labelControl_Text"));
        }

        [Fact]
        public void SpeedControlColoredWheel_SplitsHalfThePercentageAcrossTwoItems()
        {
            var gauge = new SpeedControl_ColoredWheel { MaximumValueDown = 1000, ScaleFactorForTextDisplay = 10, ColorKey = Color.Teal };
            gauge.CurrentValueDown = 370;
            var wheel = Ui.Child<ColoredWheel>(gauge, "coloredWheel1");
            // 370 of 1000 is 37 percent. Item 0 gets half of it rounded down (18), and item 1 gets
            // the rest of 50 (50 - 18 = 32). The text is 370 / 10 = 37, and ColorKey is used for
            // both the normal and the disabled color.
            Assert.Equal(18, wheel.GetItemNumber(0));
            Assert.Equal(32, wheel.GetItemNumber(1));
            Assert.Equal("37", wheel.Text);
            Assert.Equal(Color.Teal, wheel.GetItemColor(0));
            Assert.Equal(Color.Teal, wheel.GetItemDisabledColor(0));

            // An unknown link speed of 0 counts as 1, so any reading fills the wheel.
            gauge.MaximumValueDown = 0;
            gauge.CurrentValueDown = 5;
            Assert.Equal(50, wheel.GetItemNumber(0));
        }

        [Fact]
        public void SpeedControlSpeedometer_StepsThroughTheMidpointToTheReading()
        {
            var gauge = new SpeedControl_Speedometer { MaximumValueDown = 1000, ScaleFactorForTextDisplay = 2 };
            // The form is shown and messages are pumped because the speedometer reaches its
            // reading in steps over time.
            using (Form form = Ui.Show(gauge))
            {
                var shown = new List<string>();
                var label = Ui.Child<Control>(gauge, "labelControl_Text");
                label.TextChanged += (s, e) => shown.Add(label.Text);

                gauge.CurrentValueDown = 400;
                // Messages are pumped until the label shows 400 / 2 = 200, giving up after 5
                // seconds, so a stalled animation fails on the assertions instead of hanging.
                for (var watch = Stopwatch.StartNew(); label.Text != "200" && watch.ElapsedMilliseconds < 5000; Thread.Sleep(10))
                    Application.DoEvents();
                // The label must pass exactly one step, the midpoint 100, before reaching 200;
                // range 0 ends at 40 percent.
                Assert.Equal(new[] { "100", "200" }, shown);
                Assert.Equal(40, Ranges(gauge)[0].EndValue);
            }
        }

        [Fact]
        public void SummarySpeedsGauges_UpdateSpeedsReachesUploadAndDownload()
        {
            foreach (ISummarySpeeds summary in new ISummarySpeeds[] { new SummarySpeeds_HalfCircle(), new SummarySpeeds_ColoredWheel(), new SummarySpeeds_Speedometer() })
            {
                // The first argument is upload and the second is download, for all three
                // implementations.
                summary.UpdateSpeeds(30, 70);
                Assert.Equal(30, summary.UploadSpeedControlInfo.CurrentValueDown);
                Assert.Equal(70, summary.DownloadSpeedControlInfo.CurrentValueDown);
            }
        }

        [Fact]
        public void SummarySpeedsBar_UpdateSpeedsRoutesByIdAndSkipsUnknownIds()
        {
            var summary = new SummarySpeeds_Bar();
            // The three items get IDs 5, 6 and 7, in index order.
            for (int i = 0; i < 3; i++) summary[i].ID = 5 + i;
            summary.UpdateSpeeds(new[] { 7, 9, 5 }, new long[] { 11, 12, 13 }, new long[] { 21, 22, 23 });

            // ID 5 sits at position 2 of the id array, so item 0 takes the third entry of each
            // speed array: 13 up and 23 down. ID 9 matches no item and is skipped, and item 1 (ID
            // 6) is not listed, so it keeps 0.
            Assert.Equal(23, summary[0].CurrentValueDown);
            Assert.Equal(13, summary[0].CurrentValueUp);
            Assert.Equal(0, summary[1].CurrentValueDown);
            Assert.Equal(21, summary[2].CurrentValueDown);
        }
    }
}
