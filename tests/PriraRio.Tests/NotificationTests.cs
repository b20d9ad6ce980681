/*
 * These tests exercise the notification controls. ActionItemControl shows a text with one or two
 * buttons and an optional checkbox, raises button and checkbox events carrying its Data, and
 * ignores input while frozen. CountMessageDetails and PerformanceStatus forward clicks on their
 * children with themselves as sender. BusyMessageForm runs a work delegate on another thread while
 * it is shown over its parent, and returns only when the work ends. Tests that read pixels or
 * Visible show a window first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    public class NotificationTests
    {
        static bool[] Shown(ActionItemControl item)
        {
            // The result lists the Visible state of the one-button slot, then the two-button pair.
            return new[] { "simpleButton1", "simpleButton2_1", "simpleButton2_2" }.Select(name => Ui.Child<Control>(item, name).Visible).ToArray();
        }

        [Fact]
        public void ActionItemControl_ShowsItsTextAndTheButtonsForOneOrTwoTexts()
        {
            var item = new ActionItemControl { Text = "Update ready", ButtonTextArray = new[] { "Install" } };
            Assert.Equal("Update ready", Ui.Text(item, "labelControl_Text"));
            Assert.Equal("Install", Ui.Text(item, "simpleButton1"));
            // One text uses simpleButton1 only.
            Assert.Equal(new[] { true, false, false }, Shown(item));

            item.ButtonTextArray = new[] { "Install", "Later" };
            Assert.Equal("Install", Ui.Text(item, "simpleButton2_1"));
            Assert.Equal("Later", Ui.Text(item, "simpleButton2_2"));
            // Two texts move to the pair and hide the single button.
            Assert.Equal(new[] { false, true, true }, Shown(item));

            item.ButtonTextArray = new[] { "Install", "Later", "Never" };
            // Three or more texts hide every button.
            Assert.Equal(new[] { false, false, false }, Shown(item));
        }

        [Fact]
        public void ActionItemControl_ButtonClickRaisesItsDataAndMarksTheButtonMeanwhile()
        {
            var item = new ActionItemControl { ButtonTextArray = new[] { "Install", "Later" }, Data = "update-7" };
            var raised = new List<(object, object, bool, bool)>();
            // The handler captures both ButtonClicked flags at the moment the event is raised.
            item.eventButtonClicked += (s, e) => raised.Add((s, e.Value, item.ButtonClicked[0], item.ButtonClicked[1]));

            Ui.Click(Ui.Child<SimpleButton>(item, "simpleButton2_2"));
            Ui.Click(Ui.Child<SimpleButton>(item, "simpleButton2_1"));
            // During each event only the clicked button's flag is true: (false, true) for the
            // second button and (true, false) for the first. The sender is the item, and the value
            // is its Data.
            Assert.Equal(new[] { ((object)item, (object)"update-7", false, true), (item, "update-7", true, false) }, raised);
            // Both flags are false again once the handlers have returned.
            Assert.Equal(new[] { false, false }, item.ButtonClicked);
        }

        [Fact]
        public void ActionItemControl_OnlyAUserTickRaisesCheckChangedAndTheTickDisablesTheButton()
        {
            var item = new ActionItemControl { ButtonTextArray = new[] { "Install" }, CheckBoxText = "Don't ask again", Data = 5 };
            var raised = new List<object>();
            item.eventCheckChanged += (s, e) => raised.Add(e.Value);
            var button = Ui.Child<SimpleButton>(item, "simpleButton1");

            Ui.Click(Ui.Child<CheckEdit>(item, "checkEdit1"));
            Assert.True(item.Checked);
            Assert.False(button.Enabled);
            // A user tick sets Checked and disables the button; clearing Checked from code enables
            // the button again.
            item.Checked = false;
            Assert.True(button.Enabled);
            // Only the user tick raised eventCheckChanged, once, carrying Data 5; the setter
            // raised nothing.
            Assert.Equal(new object[] { 5 }, raised);
        }

        [Fact]
        public void ActionItemControl_FreezeIgnoresSettersAndClicksUntilItEnds()
        {
            var item = new ActionItemControl { Text = "Before", ButtonTextArray = new[] { "Install" } };
            int clicks = 0;
            item.eventButtonClicked += (s, e) => clicks++;

            item.Freeze(400);
            item.Text = "During";
            Ui.Click(Ui.Child<SimpleButton>(item, "simpleButton1"));
            Assert.Equal("Before", Ui.Text(item, "labelControl_Text"));
            Assert.Equal(0, clicks);

            // The wait of 500 ms is longer than the 400 ms given to Freeze, so the setter and the
            // click work again afterwards.
            Thread.Sleep(500);
            item.Text = "After";
            Ui.Click(Ui.Child<SimpleButton>(item, "simpleButton1"));
            Assert.Equal("After", Ui.Text(item, "labelControl_Text"));
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void CountMessageDetails_ShowsCountAndMessageAndRaisesItsClicks()
        {
            var details = new CountMessageDetails { Count = 12, Message = "devices online" };
            Assert.Equal("12", Ui.Text(details, "labelControl_Count"));
            Assert.Equal("devices online", Ui.Text(details, "labelControl_Message"));

            var raised = new List<(string, object)>();
            details.DetailsClicked += (s, e) => raised.Add(("details", s));
            details.MouseClicked += (s, e) => raised.Add(("body", s));
            Ui.Click(Ui.Child<SimpleButton>(details, "simpleButton1"));
            Ui.Click(Ui.Child<Control>(details, "panelControl_Body"));
            // The details button raises DetailsClicked and the body panel raises MouseClicked,
            // both with the details control as sender, in click order.
            Assert.Equal(new[] { ("details", (object)details), ("body", details) }, raised);
        }

        static bool[] Marks(PerformanceStatus status)
        {
            // The pictures are read from 5 down to 1, so the array starts with picture five.
            return new[] { 5, 4, 3, 2, 1 }.Select(i => Ui.Child<Control>(status, "labelPicture" + i).Enabled).ToArray();
        }

        [Fact]
        public void PerformanceStatus_EnablesMarksFromPictureFiveAndRaisesTheirClicks()
        {
            var status = new PerformanceStatus { CheckMarkCount = 2 };
            // A count of 2 enables pictures 5 and 4.
            Assert.Equal(new[] { true, true, false, false, false }, Marks(status));

            var senders = new List<object>();
            status.MouseClicked += (s, e) => senders.Add(s);
            // Picture 3 is not enabled at this count, yet clicking it still raises MouseClicked
            // with the status control as sender.
            Ui.Click(Ui.Child<Control>(status, "labelPicture3"));
            Assert.Equal(new object[] { status }, senders);

            // Counts outside 0..5 enable all or none.
            status.CheckMarkCount = 9;
            Assert.Equal(new[] { true, true, true, true, true }, Marks(status));
            status.CheckMarkCount = -2;
            Assert.Equal(new[] { false, false, false, false, false }, Marks(status));
        }

        [Fact]
        public void PerformanceStatus_PaintsTheHighlightBorderOnlyWhenVisible()
        {
            var status = new PerformanceStatus { HighlightBorderColor = Color.Red };
            using (Ui.Show(status))
            {
                int w = status.Width, h = status.Height;
                // Each point lies one pixel inside an edge, half-way along it.
                var edges = new[] { new Point(1, h / 2), new Point(w - 2, h / 2), new Point(w / 2, 1), new Point(w / 2, h - 2) };
                Assert.DoesNotContain(edges, p => Art.Screen(status).GetPixel(p.X, p.Y).ToArgb() == Color.Red.ToArgb());
                status.HighlightBorderVisible = true;
                Bitmap screen = Art.Screen(status);
                // After HighlightBorderVisible is set, all four edge points must read red on a
                // fresh capture.
                Assert.All(edges, p => Assert.Equal(Color.Red.ToArgb(), screen.GetPixel(p.X, p.Y).ToArgb()));
            }
        }

        [Fact]
        public void BusyMessageForm_RunsTheWorkOnAnotherThreadOverItsParentAndReturnsWhenItCloses()
        {
            using (var parent = new Form())
            {
                parent.Show();
                BusyMessageForm busy = null;
                var seen = new List<object>();
                // The delegate records what it sees while it runs: its data, its thread id,
                // whether the form and pictureBox1 are visible, and whether the parent owns
                // exactly one TranslucentForm covering the parent's bounds.
                busy = new BusyMessageForm(data =>
                {
                    try
                    {
                        seen.AddRange(new object[] { data, Thread.CurrentThread.ManagedThreadId, busy.Visible, Ui.Child<Control>(busy, "pictureBox1").Visible,
                            parent.OwnedForms.OfType<TranslucentForm>().Single().Bounds == parent.Bounds });
                    }
                    catch (Exception ex)
                    {
                        // An exception here is stored instead of escaping the worker thread, so it
                        // makes the list assertion fail.
                        seen.Add(ex);
                    }
                });

                // Show blocks until the work has finished, so seen is complete when the next line
                // runs.
                busy.Show(parent, "Saving", null, false, "settings");
                // seen[1] stands in for the worker's thread id, which is checked separately just
                // below.
                Assert.Equal(new object[] { "settings", seen[1], true, false, true }, seen);
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, seen[1]);
                // After Show returns, the form is hidden, and its label fills it with the message
                // text.
                Assert.False(busy.Visible);
                Assert.Equal(DockStyle.Fill, Ui.Child<Control>(busy, "labelControl1").Dock);
                Assert.Equal("Saving", Ui.Text(busy, "labelControl1"));
            }
        }

        [Fact]
        public void BusyMessageForm_ClosesAndRethrowsWhatTheWorkThrows()
        {
            using (var parent = new Form())
            {
                parent.Show();
                var busy = new BusyMessageForm(data => throw new InvalidOperationException("disk full"));
                // The work's exception reaches the caller of Show with its type and message
                // unchanged, and the form is hidden afterwards.
                Assert.Equal("disk full", Assert.Throws<InvalidOperationException>(() => busy.Show(parent, "Saving")).Message);
                Assert.False(busy.Visible);
            }
        }
    }
}
