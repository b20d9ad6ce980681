/*
 * Tests ImageAndText's text and image, and ImageStatusListDisplay's rebuilding of its image
 * labels. It also tests PriorityItemSelection's item texts, clamping, click-only events and
 * visibility. Finally, it tests DevExpressControlUtils' fore colour taken from the first coloured
 * parent.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void ImageAndText_ShowsItsTextAndImage()
        {
            SvgImage image = Art.Svg();
            var display = new ImageAndText { Text = "Wi-Fi", SVGImage = image };
            Assert.Equal("Wi-Fi", Ui.Text(display, "labelControl_Text"));
            Assert.Same(image, Ui.Child<PictureEdit>(display, "pictureEdit_Image").SvgImage);
        }

        static Control[] Images(ImageStatusListDisplay display)
        {
            // Returns the image labels in the table's Controls order.
            return Ui.Child<TableLayoutPanel>(display, "tableLayoutPanel1").Controls.Cast<Control>().ToArray();
        }

        [Fact]
        public void ImageStatusListDisplay_ShowsTheImagesAndEnablesTheFirstOnes()
        {
            SvgImage image = Art.Svg();
            var display = new ImageStatusListDisplay { SVGImage = image, ImageCount = 4, EnabledCount = 2 };
            Control[] images = Images(display);
            Assert.Equal(4, images.Length);
            Assert.All(images, label => Assert.Same(image, ((LabelControl)label).ImageOptions.SvgImage));
            // With EnabledCount 2, only the first two of the four labels are enabled.
            Assert.Equal(new[] { true, true, false, false }, images.Select(label => label.Enabled));

            // A rebuild keeps the enabled count.
            display.ImageCount = 3;
            Assert.Equal(new[] { true, true, false }, Images(display).Select(label => label.Enabled));
        }

        [Fact]
        public void ImageStatusListDisplay_StaysEmptyWithoutAnImageOrACount()
        {
            var display = new ImageStatusListDisplay { ImageCount = 3 };
            // Without an image, no labels are built, even with a count of 3. Setting the image
            // later builds them, and a count of 0 empties the table again.
            Assert.Empty(Images(display));

            display.SVGImage = Art.Svg();
            Assert.Equal(3, Images(display).Length);
            display.ImageCount = 0;
            Assert.Empty(Images(display));
        }

        [Fact]
        public void PriorityItemSelection_ItemTextsComeFromTheMasterListAndEnabledItemsIsClamped()
        {
            var selection = new PriorityItemSelection();
            var items = Ui.Child<RadioGroup>(selection, "radioGroup1").Properties.Items;
            selection.SetItemText(1, "High");
            Assert.Equal("High", items[1].Description);
            // An index whose text was never set gives an empty string.
            Assert.Equal("", selection.GetItemText(4));

            // Text set while an item is not shown reaches it once it is.
            selection.EnabledItems = 2;
            Assert.Equal(2, items.Count);
            selection.SetItemText(3, "Low");
            selection.EnabledItems = 9;
            Assert.Equal(4, selection.EnabledItems);
            // EnabledItems is clamped: 9 becomes the 4 items there are, and -1 becomes 0, which
            // leaves no radio items.
            Assert.Equal("Low", items[3].Description);
            selection.EnabledItems = -1;
            Assert.Equal(0, selection.EnabledItems);
            Assert.Empty(items);
        }

        [Fact]
        public void PriorityItemSelection_OnlyAUserClickRaisesSelectionChanged()
        {
            var selection = new PriorityItemSelection();
            var senders = new List<object>();
            selection.SelectionChanged += (s, e) => senders.Add(s);
            selection.SelectedIndex = 1;
            // Setting SelectedIndex from code raises nothing.
            Assert.Empty(senders);

            var radioGroup = Ui.Child<RadioGroup>(selection, "radioGroup1");
            // The four cells split the width into quarters. The third spans 1/2 to 3/4 of the
            // width, so its middle is 5/8.
            int x = radioGroup.Width * 5 / 8; // the middle of the third of four cells
            Ui.Raise(radioGroup, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
            Assert.Equal(2, selection.SelectedIndex);
            // The zero-based index 2 is selected, and the sender is the selection control, not its
            // radio group.
            Assert.Equal(new object[] { selection }, senders);
        }

        [Fact]
        public void PriorityItemSelection_HidesAnEmptyImageOrIndexAndDisablesOnlyTheChoices()
        {
            var selection = new PriorityItemSelection { SVGImage = Art.Svg(), TextIndex = "1" };
            Control picture = Ui.Child<Control>(selection, "pictureEdit_Image");
            Control index = Ui.Child<Control>(selection, "labelControl_TextIndex");
            Assert.True(picture.Visible && index.Visible);

            selection.SVGImage = null;
            selection.TextIndex = "";
            // A null image and an empty index each hide their control.
            Assert.False(picture.Visible || index.Visible);

            selection.Enabled = false;
            // Disabling the control disables the radio group but leaves the name label enabled.
            Assert.False(Ui.Child<Control>(selection, "radioGroup1").Enabled);
            Assert.True(Ui.Child<Control>(selection, "labelControl_Name").Enabled);
        }

        static Label ShownAgainInside(Color back)
        {
            // The label sits in a transparent panel inside a panel of the given colour. Enrolment
            // starts at the outer panel, and the label is hidden and shown again before its fore
            // colour is read.
            var label = new Label { Text = "text" };
            var transparent = new Panel { BackColor = Color.Transparent };
            var panel = new Panel { BackColor = back };
            transparent.Controls.Add(label);
            panel.Controls.Add(transparent);
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(panel);
            label.Visible = false;
            label.Visible = true;
            return label;
        }

        [Fact]
        public void DevExpressControlUtils_EnrolledLabelTakesTheContrastOfTheFirstColouredParent()
        {
            Assert.Equal(Color.White, ShownAgainInside(Color.Black).ForeColor);
            // A black parent gives white text, and WhiteSmoke gives black text.
            Assert.Equal(Color.Black, ShownAgainInside(Color.WhiteSmoke).ForeColor);

            // With no coloured parent the contrast is Transparent and the fore colour stays.
            Label label = ShownAgainInside(Color.Transparent);
            Assert.Equal(Color.Transparent, DevExpressControlUtils.GetContrastControlForeColor(label));
            // ControlText is the fore colour a Label shows when no parent sets another.
            Assert.Equal(SystemColors.ControlText, label.ForeColor);
        }
    }
}
