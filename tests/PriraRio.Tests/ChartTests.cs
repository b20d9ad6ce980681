/*
 * Tests CustomChart's series colours, gridlines and legend title, ColoredWheel's scaling and index
 * checks, and ColoredWheelWithItems' labels, totals and disabled colours. Constant lines and
 * custom labels keep their values in non-public fields, which Field reads by reflection. Drawn
 * output is checked by counting pixels near a colour or by reading screen pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    public class ChartTests
    {
        public ChartTests()
        {
            // xUnit builds a new instance for each test, so every test runs under the invariant
            // culture, and numbers format as "4.5" whatever the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Gives CustomChart a series name and a colour; LegendImage stays null.
        /// </summary>
        class Customization : ISeriesCustomization
        {
            public string SeriesName { get; set; }
            public Image LegendImage { get; set; }
            public Color color { get; set; }
        }

        static int PixelsNear(Bitmap bitmap, Color color)
        {
            // Counts pixels whose summed RGB distance from the colour is under 40, ignoring alpha.
            // For example, (250, 5, 250) is 15 away from Magenta and counts, which tolerates
            // antialiased edges.
            return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width))
                .Count(c => Math.Abs(c.R - color.R) + Math.Abs(c.G - color.G) + Math.Abs(c.B - color.B) < 40);
        }

        /// <summary>
        /// The stand-in keeps a constant line's value and a custom label's text internal.
        /// </summary>
        static object Field(object o, string name)
        {
            // GetField returns null for a missing name, so a wrong name ends in a
            // NullReferenceException rather than a failed assertion.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void CustomChart_DrawsOneLinePerSeriesInItsCustomColour()
        {
            var chart = new CustomChart { Size = new Size(400, 200), Legend_Visible = false };
            var inner = Ui.Child<ChartControl>(chart, "chartControl1");
            var drawn = new HashSet<string>();
            // A HashSet keeps one entry per series, however often a series is drawn.
            inner.CustomDrawSeries += (s, e) => drawn.Add(e.Series.Name);

            // Six points, three under each series name.
            chart.DataSource = new List<INumericItem>
            {
                new NumericItem(0, 10, "Up"), new NumericItem(1, 40, "Up"), new NumericItem(2, 20, "Up"),
                new NumericItem(0, 80, "Down"), new NumericItem(1, 60, "Down"), new NumericItem(2, 90, "Down"),
            };
            chart.SeriesCustomizations = new[]
                { new Customization { SeriesName = "Up", color = Color.Magenta }, new Customization { SeriesName = "Down", color = Color.Green } };
            chart.RefreshData();

            // Mono's DrawToBitmap paints no children, so the inner chart is drawn itself.
            using (var bitmap = new Bitmap(400, 200))
            {
                inner.DrawToBitmap(bitmap, new Rectangle(0, 0, 400, 200));
                // Sorting makes the check independent of the order the series are drawn in.
                Assert.Equal(new[] { "Down", "Up" }, drawn.OrderBy(n => n));
                Assert.True(PixelsNear(bitmap, Color.Magenta) > 100);
                Assert.True(PixelsNear(bitmap, Color.Green) > 100);
            }
        }

        [Fact]
        public void CustomChart_GridlinesCountSpacesTheConstantLinesUpToMaxY()
        {
            var chart = new CustomChart();
            AxisY axisY = ((XYDiagram)Ui.Child<ChartControl>(chart, "chartControl1").Diagram).AxisY;
            // Each key is a gridline count, and each value is the expected line positions for
            // MaxYValue 9. One line sits at 4.5, two sit at 3 and 6, and four sit at 0, 3, 6 and
            // 9.
            var cases = new Dictionary<long, double[]> { { 1, new[] { 4.5 } }, { 2, new[] { 3.0, 6.0 } }, { 4, new[] { 0.0, 3.0, 6.0, 9.0 } } };
            foreach (var pair in cases)
            {
                chart.YAxisGridlinesCount = pair.Key;
                chart.MaxYValue = 9;
                Assert.Equal(pair.Value, axisY.ConstantLines.Select(c => (double)Field(c, "AxisValue")));
                // The labels are the positions formatted with F1, so 3 becomes "3.0".
                Assert.Equal(pair.Value.Select(v => v.ToString("F1")), axisY.CustomLabels.Select(l => (string)Field(l, "Text")));
            }

            chart.Legend_Title = "";
            // An empty legend title hides the title.
            Assert.False(Ui.Child<ChartControl>(chart, "chartControl1").Legend.Title.Visible);
        }

        [Fact]
        public void ColoredWheel_ScalesThePointsPastOneHundredButKeepsTheNumbers()
        {
            IColoredWheel wheel = new ColoredWheel { ItemCount = 3 };
            var points = Ui.Child<ChartControl>((ColoredWheel)wheel, "chartControl1").Series[0].Points;

            // The numbers sum to 120, over 100, so each point is scaled by 100 / 120 and
            // truncated. 50 becomes 41 and 40 becomes 33, while GetItemNumber still returns the
            // unscaled 40.
            wheel.SetItemNumbers(new[] { 50, 30, 40 });
            Assert.Equal(new[] { 41.0, 25.0, 33.0 }, points.Select(p => p.Values[0]));
            Assert.Equal(40, wheel.GetItemNumber(2));

            wheel.SetItemNumbers(new[] { 10, 20 });
            // A shorter array fills the first items and leaves the rest at 0. The sum of 30 needs
            // no scaling.
            Assert.Equal(new[] { 10.0, 20.0, 0.0 }, points.Select(p => p.Values[0]));
        }

        [Fact]
        public void ColoredWheel_IgnoresTooLongArraysAndChecksIndexes()
        {
            var wheel = new ColoredWheel { ItemCount = 2, Description = "Mbps" };
            wheel.SetItemNumbers(new[] { 5, 6 });
            // An array longer than ItemCount is ignored, so the earlier 6 stays.
            wheel.SetItemNumbers(new[] { 1, 2, 3 });
            Assert.Equal(6, wheel.GetItemNumber(1));
            Assert.Throws<IndexOutOfRangeException>(() => wheel.GetItemNumber(2));
            Assert.Throws<IndexOutOfRangeException>(() => wheel.SetItemColor(-1, Color.Red, Color.Gray));

            // A non-empty Description shows its label, and an empty one hides it.
            Assert.True(Ui.Child<LabelControl>(wheel, "labelControl_Description").Visible);
            wheel.Description = "";
            Assert.False(Ui.Child<LabelControl>(wheel, "labelControl_Description").Visible);
        }

        [Fact]
        public void ColoredWheelWithItems_ShowsCountsAndTitlesAndTheTotal()
        {
            var wheel = new ColoredWheelWithItems();
            wheel.SetItemColor(1, Color.Red, Color.Gray);
            wheel.SetItemTitle(0, "Games");
            wheel.SetItemTitle(1, "Video");
            // The total label shows 301. Each point is scaled by 100 / 301 and truncated, so 150
            // becomes 49 and 1 becomes 0.
            wheel.SetItemNumbers(new[] { 150, 150, 1 });

            Assert.Equal("  150 - Games", Ui.Text(wheel, "labelControl_Text1"));
            Assert.Equal("301", Ui.Text(wheel, "labelControl_Number"));
            // The indicator labels are numbered from 1, so item index 1 has
            // labelControl_Indicator2.
            Assert.Equal(Color.Red, Ui.Child<LabelControl>(wheel, "labelControl_Indicator2").Appearance.BackColor);
            var points = Ui.Child<ChartControl>(wheel, "chartControl1").Series[0].Points;
            // Take(3) is used because the chart may hold more points than the three numbers set.
            Assert.Equal(new[] { 49.0, 49.0, 0.0 }, points.Take(3).Select(p => p.Values[0]));

            wheel.SetItemTitle(1, "");
            Assert.Equal("", Ui.Text(wheel, "labelControl_Text2"));
            // Clearing a title also clears its text and makes its indicator Transparent.
            Assert.Equal(Color.Transparent, Ui.Child<LabelControl>(wheel, "labelControl_Indicator2").Appearance.BackColor);
        }

        [Fact]
        public void ColoredWheels_ShowTheirDisabledColoursWhenDisabled()
        {
            var items = new ColoredWheelWithItems();
            items.SetItemTitle(0, "Games");
            items.SetItemColor(0, Color.Red, Color.Gray);
            var wheel = new ColoredWheel { Text = "37", Location = new Point(0, 400) };
            var panel = new System.Windows.Forms.Panel { Size = new Size(1000, 800) };
            panel.Controls.AddRange(new System.Windows.Forms.Control[] { items, wheel });
            using (Ui.Show(panel))
            {
                items.Enabled = false;
                wheel.Enabled = false;
                var swatch = Ui.Child<LabelControl>(items, "labelControl_Indicator1");
                // The centre pixel of the swatch is the disabled colour given second to
                // SetItemColor.
                Assert.Equal(Color.Gray.ToArgb(), Art.Screen(swatch).GetPixel(swatch.Width / 2, swatch.Height / 2).ToArgb());

                Bitmap text = Art.Screen(Ui.Child<LabelControl>(wheel, "labelControl_Text"));
                var colours = Enumerable.Range(0, text.Width * text.Height).Select(i => text.GetPixel(i % text.Width, i / text.Width).ToArgb()).ToList();
                // When disabled, the wheel's text is drawn in GrayText, with no black pixels.
                Assert.Contains(SystemColors.GrayText.ToArgb(), colours);
                Assert.DoesNotContain(Color.Black.ToArgb(), colours);
            }
        }

        [Fact]
        public void ColoredWheelWithItems_RejectsTooLongArraysAndBadIndexes()
        {
            var wheel = new ColoredWheelWithItems();
            // Unlike ColoredWheel, which ignores an array that is too long, this control throws on
            // one.
            Assert.Throws<IndexOutOfRangeException>(() => wheel.SetItemNumbers(new int[7]));
            Assert.Throws<IndexOutOfRangeException>(() => wheel.SetItemTitle(6, "x"));
            Assert.Throws<IndexOutOfRangeException>(() => wheel.GetItemNumber(-1));
        }
    }
}
