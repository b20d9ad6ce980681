/*
 * These tests cover the column header strips. Clicking a header's inner button raises
 * ColumnClicked with that button as sender and the column's number. SetColumnImageSate paints one
 * sort bar in the Marked color and resets all the others. Summary view trims the strip. The two
 * helpers reach a header's inner SimpleButton, or one of its up and down sort-bar PictureBoxes,
 * through the child names the controls use.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    public class HeaderTests
    {
        /// <summary>
        /// This is the opaque color a sort bar takes when its column is marked.
        /// </summary>
        static readonly Color Marked = Color.FromArgb(255, 0, 122, 204);

        static SimpleButton InnerButton(Control headers, string name)
        {
            return Ui.Child<SimpleButton>(Ui.Child<ColumnHeaderButton>(headers, name), "simpleButton");
        }

        static Color Bar(Control headers, string name, string bar)
        {
            return Ui.Child<PictureBox>(Ui.Child<ColumnHeaderButton>(headers, name), bar).BackColor;
        }

        [Fact]
        public void ColumnHeaders_ClickRaisesTheColumnWithTheClickedButton()
        {
            var headers = new ColumnHeaders();
            var raised = new List<(object, ColumnNumbers)>();
            headers.ColumnClicked += (s, e) => raised.Add((s, e.Value));
            var expected = new List<(object, ColumnNumbers)>();
            // The headers are clicked in column order, so the n-th click must carry ColumnNumbers
            // n, from 1 for Pin up to 7 for Block.
            foreach (string name in new[] { "Pin", "Priority", "AppName", "CategoryName", "DownloadSpeed", "UploadSpeed", "Block" })
            {
                SimpleButton button = InnerButton(headers, "columnHeaderButton" + name);
                Ui.Click(button);
                // The expected sender is the inner SimpleButton, not the ColumnHeaderButton around
                // it.
                expected.Add((button, (ColumnNumbers)(expected.Count + 1)));
            }
            Assert.Equal(expected, raised);
        }

        [Fact]
        public void ColumnHeaders_SetColumnImageSateMarksOnlyThatHeader()
        {
            var headers = new ColumnHeaders();
            // A cleared bar is expected to match its header's BackColor.
            Color unmarked = Ui.Child<ColumnHeaderButton>(headers, "columnHeaderButtonAppName").BackColor;

            headers.SetColumnImageSate(ColumnNumbers.AppName, ColumnHeaderButton.ImageState.eImageUP);
            Assert.Equal(Marked, Bar(headers, "columnHeaderButtonAppName", "pictureBoxImageStateUp"));

            headers.SetColumnImageSate(ColumnNumbers.Block, ColumnHeaderButton.ImageState.eImageDOWN);
            Assert.Equal(Marked, Bar(headers, "columnHeaderButtonBlock", "pictureBoxImageStateDown"));
            // Marking Block must clear AppName's up bar, so at most one bar is marked at a time.
            Assert.Equal(unmarked, Bar(headers, "columnHeaderButtonAppName", "pictureBoxImageStateUp"));

            // A number outside 1..7 matches no header, so every mark is cleared.
            headers.SetColumnImageSate((ColumnNumbers)0, ColumnHeaderButton.ImageState.eImageUP);
            Assert.Equal(unmarked, Bar(headers, "columnHeaderButtonBlock", "pictureBoxImageStateDown"));
        }

        [Fact]
        public void ColumnHeaders_SummaryViewShowsTheColumnsUpToTheAppName()
        {
            var headers = new ColumnHeaders();
            Control appName = Ui.Child<Control>(headers, "columnHeaderButtonAppName");
            Control category = Ui.Child<Control>(headers, "columnHeaderButtonCategoryName");
            Control block = Ui.Child<Control>(headers, "columnHeaderButtonBlock");

            headers.SummaryView = true;
            // In summary view the strip ends exactly at AppName's right edge and the later headers
            // are hidden; leaving summary view restores the full width of 921.
            Assert.Equal(appName.Right, headers.Width);
            Assert.True(appName.Visible);
            Assert.False(category.Visible || block.Visible);

            headers.SummaryView = false;
            Assert.Equal(921, headers.Width);
            Assert.True(category.Visible && block.Visible);
        }

        [Fact]
        public void ColumnHeaderButton_HoverPaintsTheDarkSlateGrayOfTheHeaderPainter()
        {
            SimpleButton button = InnerButton(new ColumnHeaders(), "columnHeaderButtonPriority");
            // The pixel at x = 2, half-way down, is checked before hovering, so the later
            // assertion cannot pass on a color that was there from the start.
            Assert.NotEqual(Color.DarkSlateGray.ToArgb(), Art.Pixel(button, 2, button.Height / 2));

            // The mouse-enter handler runs directly, with no real pointer, and the hover paint
            // must turn that same pixel DarkSlateGray.
            Ui.Raise(button, "OnMouseEnter", System.EventArgs.Empty);
            Assert.Equal(Color.DarkSlateGray.ToArgb(), Art.Pixel(button, 2, button.Height / 2));
        }

        [Fact]
        public void CategoryColumnHeaders_ClickRaisesTheCategoryColumn()
        {
            var headers = new CategoryColumnHeaders();
            var raised = new List<(object, CategoryColumnNumbers)>();
            headers.ColumnClicked += (s, e) => raised.Add((s, e.Value));
            var expected = new List<(object, CategoryColumnNumbers)>();
            // The four category headers are clicked in order and must map to CategoryColumnNumbers
            // 1 to 4. The sender is again the inner button.
            foreach (string name in new[] { "columnHeaderButtonPriority", "columnHeaderCategory", "columnHeaderDownloadSpeed", "columnHeaderUploadSpeed" })
            {
                SimpleButton button = InnerButton(headers, name);
                Ui.Click(button);
                expected.Add((button, (CategoryColumnNumbers)(expected.Count + 1)));
            }
            Assert.Equal(expected, raised);
        }

        [Fact]
        public void CategoryColumnHeaders_SetColumnImageSateMarksOnlyThatHeader()
        {
            var headers = new CategoryColumnHeaders();
            Color unmarked = Ui.Child<ColumnHeaderButton>(headers, "columnHeaderCategory").BackColor;

            // The parameter is typed ColumnNumbers but counts the category columns (1..4).
            headers.SetColumnImageSate((ColumnNumbers)CategoryColumnNumbers.Category, ColumnHeaderButton.ImageState.eImageDOWN);
            Assert.Equal(Marked, Bar(headers, "columnHeaderCategory", "pictureBoxImageStateDown"));

            headers.SetColumnImageSate((ColumnNumbers)CategoryColumnNumbers.UploadSpeed, ColumnHeaderButton.ImageState.eImageUP);
            Assert.Equal(Marked, Bar(headers, "columnHeaderUploadSpeed", "pictureBoxImageStateUp"));
            // Marking UploadSpeed clears Category's down bar, so only one category header stays
            // marked.
            Assert.Equal(unmarked, Bar(headers, "columnHeaderCategory", "pictureBoxImageStateDown"));
        }
    }
}
