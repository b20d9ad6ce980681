/*
 * Shows each summary control on a form so its layout is real. It then checks that PreferredWidth
 * matches the right edge of the furthest child: the gauge summaries against their two gauges, and
 * the bar summary against the last enabled bar as bars are switched on and off.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PriraRio.Tests
{
    public class SummarySpeedsTests
    {
        [Fact]
        public void SummarySpeedsGauges_PreferredWidthEndsAtTheSecondGauge()
        {
            foreach (Control control in new Control[] { new SummarySpeeds_HalfCircle(), new SummarySpeeds_ColoredWheel(), new SummarySpeeds_Speedometer() })
            {
                var summary = (ISummarySpeeds)control;
                using (Form form = Ui.Show(control))
                {
                    // The right edge is the larger of the two X + Width values, whichever gauge
                    // sits further right.
                    int right = Math.Max(summary.UploadSpeedControlInfo.Location.X + summary.UploadSpeedControlInfo.Size.Width,
                        summary.DownloadSpeedControlInfo.Location.X + summary.DownloadSpeedControlInfo.Size.Width);
                    Assert.Equal(right, summary.PreferredWidth);
                    // Distinct locations mean the two gauges weren't both left at the same spot.
                    Assert.NotEqual(summary.UploadSpeedControlInfo.Location, summary.DownloadSpeedControlInfo.Location);
                }
            }
        }

        [Fact]
        public void SummarySpeedsBar_ShowsTheEnabledBarsAndMeasuresTheirWidth()
        {
            var summary = new SummarySpeeds_Bar();
            using (Form form = Ui.Show(summary))
            {
                // By default three bars are enabled, so the width ends at the third.
                Assert.Equal(summary[2].Location.X + summary[2].Size.Width, summary.PreferredWidth);

                summary.EnableDisplay(5);
                // Asking for five leaves the count at three.
                Assert.Equal(3, summary.Count);
                summary.EnableDisplay(1);
                // Pumping messages lets visibility and layout settle before they are read.
                Application.DoEvents();
                Assert.Equal(1, summary.Count);
                Assert.True(summary[0].Visible);
                Assert.False(summary[1].Visible);
                Assert.Equal(summary[0].Location.X + summary[0].Size.Width, summary.PreferredWidth);
                // Index 1 is still reachable while Count is 1, yet 3 throws. The indexer's range
                // therefore covers all three bars, not only the enabled ones.
                Assert.Throws<IndexOutOfRangeException>(() => summary[3]);

                // Growing again gives each bar its full height and the control room for them all.
                summary.EnableDisplay(3);
                Application.DoEvents();
                // Three bars of 44 plus 10 gives a height of 142.
                Assert.Equal(3 * 44 + 10, summary.Height);
                Assert.All(new[] { 0, 1, 2 }, i => Assert.Equal(44, summary[i].Size.Height));

                summary.EnableDisplay(0);
                // With no bars enabled there is no right edge, so the width is 0.
                Assert.Equal(0, summary.PreferredWidth);
            }
        }
    }
}
