/*
 * Drives the bandwidth sliders, the custom track bar and both speed-control bars by setting
 * properties and invoking their protected mouse and click handlers through Ui.Raise. The asserts
 * then read the displayed label text, the clamped values and the raised events. The constructor
 * pins the culture so formatted numbers are compared with a "." separator.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using KillerTypes;
using Xunit;

namespace PriraRio.Tests
{
    public class SliderTests
    {
        public SliderTests()
        {
            // xUnit builds a new instance for each test, so every test runs under the invariant
            // culture. Without it, "2.5" could print as "2,5".
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void CustomBandwidthSlider_CapsUsageAtTheLimitAndReportsUserChanges()
        {
            var slider = new CustomBandwidthSlider { Max_Bandwidth = 1000, BandwidthLimit = 40 };
            slider.CurrentBandwidthUsage = 700;
            // The limit acts as a percentage of Max_Bandwidth: 40 of 1000 is 400, so a usage of
            // 700 is held at 400.
            Assert.Equal(400, slider.CurrentBandwidthUsage);

            slider.CapDisplayAtLimit = false;
            slider.CurrentBandwidthUsage = 1700;
            // With capping off, usage is still bounded by Max_Bandwidth, so 1700 becomes 1000.
            Assert.Equal(1000, slider.CurrentBandwidthUsage);

            var limits = new System.Collections.Generic.List<int>();
            slider.BandwidthLimitChanged += (s, e) => limits.Add(e.Value);
            var trackBar = Ui.Child<TrackBarControl>(slider, "trackBarControl1");
            trackBar.Value = 65;
            // Setting Value alone raises nothing. The single entry in limits shows that the change
            // is reported only on mouse-up.
            Ui.Raise(trackBar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(new[] { 65 }, limits);
            Assert.Equal(65, slider.BandwidthLimit);

            // A value from code right after the user's change is held back, so the user's stays.
            slider.BandwidthLimit = 20;
            Assert.Equal(65, slider.BandwidthLimit);
        }

        [Fact]
        public void CustomBandwidthSlider_IgnoresLimitsOutOfRangeAndTheMouseWheel()
        {
            var slider = new CustomBandwidthSlider { BandwidthLimit = 30 };
            slider.BandwidthLimit = 101;
            slider.BandwidthLimit = -1;
            // Both 101 and -1 are rejected, so the earlier 30 stays.
            Assert.Equal(30, slider.BandwidthLimit);

            var trackBar = Ui.Child<TrackBarControl>(slider, "trackBarControl1");
            // A delta of 120 is one wheel notch. The value stays at 30, so the wheel is ignored,
            // and the track bar reflects the limit set above.
            Ui.Raise(trackBar, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(30, trackBar.Value);

            slider.SliderVisible = false;
            Assert.False(trackBar.Visible);
        }

        [Fact]
        public void ValueAndCustomBandwidthSlider_ShowsTheScaledUsageAndPassesTheLimitOn()
        {
            var slider = new ValueAndCustomBandwidthSlider
            {
                Max_Bandwidth = 10000000, CapDisplayAtLimit = false, ScaleFactorForTextDisplay = 1000000
            };
            slider.CurrentBandwidthUsage = 2500000;
            // 2500000 divided by the scale factor 1000000 gives 2.5.
            Assert.Equal("2.5", Ui.Text(slider, "labelControl1"));

            slider.FloatPrecision = "2";
            slider.ScaleFactorForTextDisplay = 0; // ignored: the divisor stays 1000000
            slider.CurrentBandwidthUsage = 1250000;
            // With precision "2", 1250000 divided by 1000000 shows as 1.25.
            Assert.Equal("1.25", Ui.Text(slider, "labelControl1"));

            object sender = null;
            int limit = -1;
            slider.BandwidthLimitChanged += (s, e) => { sender = s; limit = e.Value; };
            var trackBar = Ui.Child<TrackBarControl>(slider, "trackBarControl1");
            trackBar.Value = 80;
            Ui.Raise(trackBar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // The sender is the outer slider, not the inner CustomBandwidthSlider that owns the
            // track bar.
            Assert.Same(slider, sender);
            Assert.Equal(80, limit);
        }

        [Fact]
        public void ValueAndCustomBandwidthSlider_LeavesTheStyleEventWhenDisposed()
        {
            var slider = new ValueAndCustomBandwidthSlider();
            // The inner slider stays reachable after its parent is disposed, so the test can watch
            // whether a global style change still rewrites its colour.
            var inner = Ui.Child<CustomBandwidthSlider>(slider, "customBandwidthSlider1");
            slider.Dispose();
            inner.ColorBandwidthUsageBackground = Color.Red;
            UserLookAndFeel.Default.Style = LookAndFeelStyle.Flat;
            // UserLookAndFeel.Default is shared across tests, which run one at a time, and the
            // style ends on Skin again. The colour survives only if nothing still reacts to the
            // style change.
            UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            Assert.Equal(Color.Red, inner.ColorBandwidthUsageBackground);
        }

        [Fact]
        public void ValueAndCustomBandwidthSlider_ShowsTheUsageBarThroughTheTrackBar()
        {
            var slider = new ValueAndCustomBandwidthSlider { Max_Bandwidth = 50000000, BandwidthLimit = 80, ColorCurrentBandwidthUsage = Color.Red };
            // 30000000 of 50000000 is 60%, below the limit of 80, so the usage bar is drawn in
            // full.
            slider.CurrentBandwidthUsage = 30000000;
            using (Ui.Show(slider))
            using (Bitmap screen = Art.Screen(slider))
            {
                int red = 0;
                for (int x = 0; x < screen.Width; x++)
                    for (int y = 0; y < screen.Height; y++)
                        if (screen.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) red++;
                Assert.True(red > 0);
            }
        }

        [Fact]
        public void CustomTrackBarControl_TakesAClickBesideTheTrackLine()
        {
            var trackBar = new CustomTrackBarControl { Size = new Size(210, 40) };
            trackBar.Properties.Maximum = 100;
            // At y 2 the click lands above the track line. x 105 is the middle of the 210-pixel
            // width, which should give half of 0..100.
            Ui.Raise(trackBar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 105, 2, 0));
            Ui.Raise(trackBar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 105, 2, 0));
            Assert.Equal(50, trackBar.Value);
        }

        [Fact]
        public void SpeedControlBars_ShowScaledSpeedsAndRaiseTheirIdOnClick()
        {
            // Both orientations share SpeedControl_Bar_Base and are driven only through
            // ISpeedControlInfo.
            foreach (SpeedControl_Bar_Base bar in new SpeedControl_Bar_Base[] { new SpeedControl_Bar_Horizontal(), new SpeedControl_Bar_Vertical() })
            {
                ISpeedControlInfo info = bar;
                info.ID = 7;
                info.MaximumValueDown = 100000000;
                info.MaximumValueUp = 100000000;
                info.CurrentValueDown = 25000000;
                info.CurrentValueUp = 5000000;
                info.ColorKey = Color.Teal;
                info.LabelName = "Wi-Fi";

                // 25000000 shows as "25.0", so the bars divide by 1000000 and print one decimal.
                Assert.Equal("25.0", Ui.Text(Ui.Child<Control>(bar, "valueAndCustomBandwidthSliderDown"), "labelControl1"));
                Assert.Equal("5.0", Ui.Text(Ui.Child<Control>(bar, "valueAndCustomBandwidthSliderUp"), "labelControl1"));
                Assert.Equal("Wi-Fi", bar.Controls["labelControl1"].Text);

                int clicked = -1;
                info.ButtonClicked += (s, e) => clicked = e.Value;
                Ui.Click(Ui.Child<SimpleButton>(bar, "simpleButton1"));
                Assert.Equal(7, clicked);

                // After the handlers are cleared, a second click must leave clicked at -1.
                info.ResetButtonClickedSubscriptions();
                clicked = -1;
                Ui.Click(Ui.Child<SimpleButton>(bar, "simpleButton1"));
                Assert.Equal(-1, clicked);

                info.LabelName = "";
                // An empty name hides the label instead of showing a blank one.
                Assert.False(bar.Controls["labelControl1"].Visible);
            }
        }
    }
}
