/*
 * Tests StatisticsGraphingSamplesHelper's sizing of its sample window and its per-name due
 * counters. It also tests how ScrollingWindowDataSource averages sample blocks into graph points,
 * either all at once on refresh or one point at a time when a name is due.
 */
using System.Collections.Generic;
using KillerService;
using PriraRio;
using Xunit;

namespace PriraRio.Tests
{
    public class DataHelperTests
    {
        /// <summary>
        /// Builds a NumberList sized to the values and adds them in the order given.
        /// </summary>
        static NumberList Samples(params long[] values)
        {
            var list = new NumberList(values.Length, false);
            foreach (long value in values) list.Add(value);
            return list;
        }

        [Fact]
        public void SamplesHelper_DerivesWindowFromPeriodAndPollInterval()
        {
            // 30 s at 500 ms is 60 samples; for 12 points that is 5 samples a point.
            var helper = new StatisticsGraphingSamplesHelper(12, 30, 500);
            Assert.Equal(60, helper.SamplesToInspect);
            Assert.Equal(5, helper.SamplesToAverage);
            // A poll interval of 0 keeps the previous sample count.
            helper.PollInterval = 0;
            Assert.Equal(60, helper.SamplesToInspect);
        }

        [Fact]
        public void SamplesHelper_NameIsDueOnceItsCounterReachesTheWindow()
        {
            var helper = new StatisticsGraphingSamplesHelper(30, 30, 500); // 2 samples a point
            helper.Add("wifi");
            var due = new List<int>();
            for (int i = 0; i < 6; i++)
            {
                helper.HandleInterval();
                due.Add(helper.GetSamplesToAverage("wifi"));
            }
            // With 2 samples a point, the name is due on the second and fifth calls and gives 0 on
            // the others. A name never added always gives 0.
            Assert.Equal(new List<int> { 0, 2, 0, 0, 2, 0 }, due);
            Assert.Equal(0, helper.GetSamplesToAverage("unknown"));

            // TrimTo drops every name not listed, so "wifi" is never due again.
            helper.TrimTo(new List<string> { "ethernet" });
            helper.HandleInterval();
            Assert.Equal(0, helper.GetSamplesToAverage("wifi"));
        }

        [Fact]
        public void ScrollingWindow_RefreshAveragesBlocksNewestLastAndPadsTheFront()
        {
            var helper = new StatisticsGraphingSamplesHelper(4, 6, 1000); // 6 samples, 1 a point
            helper.DesiredGraphPoints = 3; // 2 samples a point, 3 points
            var source = new ScrollingWindowDataSource(helper, "", "Down");

            // The newest pair, 1,000,000 and 3,000,000, averages to 2,000,000 and is expected as
            // 2.0. The lone older sample 9 makes no point, and the two front points are padded
            // with 0. The series name comes from this call, not from the empty name given to the
            // constructor.
            source.RefreshDataSource(Samples(9, 1000000, 3000000), "Download", "Down");

            List<INumericItem> items = source.GetDataSource();
            Assert.Equal(new[] { 0.0, 0.0, 2.0 }, items.ConvertAll(item => item.Value));
            Assert.Equal(new[] { 0.0, 1.0, 2.0 }, items.ConvertAll(item => item.Argument));
            Assert.All(items, item => Assert.Equal("Download", item.SeriesName));
            Assert.Equal(2.0, source.Sum());
            Assert.Equal(2.0, source.MaxValue());
        }

        [Fact]
        public void ScrollingWindow_UpdateAddsTheNewestAverageWhenTheItemIsDue()
        {
            var helper = new StatisticsGraphingSamplesHelper(3, 6, 1000); // 2 samples a point
            helper.Add("Down");
            var source = new ScrollingWindowDataSource(helper, "Download", "Down");
            NumberList samples = Samples(1000000, 2000000, 4000000);

            source.UpdateDataSource(samples, "Download", "Down");
            // "Down" is not due yet, so the update adds no point.
            Assert.Empty(source.GetDataSource());

            helper.HandleInterval();
            helper.HandleInterval();
            // After two intervals "Down" is due. The newest pair, 2,000,000 and 4,000,000,
            // averages to 3.0, placed last after zero padding.
            List<INumericItem> items = source.GetDataSource(samples, "Download", "Down");

            Assert.Equal(new[] { 0.0, 0.0, 3.0 }, items.ConvertAll(item => item.Value));
            Assert.Equal(3.0, source.Sum());

            // A full window drops the oldest point and its share of the sum.
            samples.Add(6000000);
            // Three more intervals make the name due again. The newest pair, 4,000,000 and
            // 6,000,000, gives 5.0.
            for (int i = 0; i < 3; i++) helper.HandleInterval();
            source.UpdateDataSource(samples, "Download", "Down");
            Assert.Equal(new[] { 0.0, 3.0, 5.0 }, source.GetDataSource().ConvertAll(item => item.Value));
            Assert.Equal(8.0, source.Sum());
            // The list handed out before is the caller's own, so updates leave it as it was.
            Assert.Equal(new[] { 0.0, 0.0, 3.0 }, items.ConvertAll(item => item.Value));
        }
    }
}
