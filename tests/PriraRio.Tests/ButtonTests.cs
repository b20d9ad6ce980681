/*
 * Tests CheckedButton's toggling and image swap, CustomSimpleButton's unchanged look when focused,
 * and CategoryItemControlSimple's labels, events and layout. The static Art class supplies fresh
 * SVG images and reads pixels back. Pixels and Pixel draw a control into a bitmap. Screen instead
 * copies what a shown form has put on screen, so it also captures children.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using Xunit;

namespace PriraRio.Tests
{
    /// <summary>
    /// Images to set and pixels to read back, for the tests of drawn controls.
    /// </summary>
    static class Art
    {
        /// <summary>
        /// Each call builds a new SvgImage from a minimal empty SVG document, so the tests can tell
        /// two images apart with Assert.Same.
        /// </summary>
        public static SvgImage Svg()
        {
            return new SvgImage(new MemoryStream(Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\"/>")));
        }

        /// <summary>
        /// Returns the ARGB values in row-major order, at index y * width + x. For example, an 80
        /// by 30 button gives 2400 values, and the pixel at (5, 2) sits at index 165. The bitmap is
        /// disposed once the array is built.
        /// </summary>
        public static int[] Pixels(Control control)
        {
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb()).ToArray();
            }
        }

        public static int Pixel(Control control, int x, int y)
        {
            // Redraws the whole control on every call, so reading several pixels is cheaper
            // through Pixels.
            return Pixels(control)[y * control.Width + x];
        }

        /// <summary>
        /// What the screen shows of a control on a shown form, its children included (under Mono
        /// DrawToBitmap draws none).
        /// </summary>
        public static Bitmap Screen(Control control)
        {
            // FindForm needs the control to be on a form. Refreshing and then pumping messages
            // lets pending paints reach the screen before it is copied.
            control.FindForm().Refresh();
            Application.DoEvents();
            // The bitmap is returned undisposed, so the caller owns it.
            var bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, control.Size);
            return bitmap;
        }
    }

    public class ButtonTests
    {
        [Fact]
        public void CheckedButton_ClickTogglesAndSwapsTheImage()
        {
            // Two distinct images let Assert.Same tell which one the inner button shows; the
            // unchecked image is shown before any click.
            SvgImage on = Art.Svg(), off = Art.Svg();
            var button = new CheckedButton { ImageChecked = on, ImageUnchecked = off };
            var inner = Ui.Child<SimpleButton>(button, "simpleButton1");
            Assert.Same(off, inner.ImageOptions.SvgImage);
            var raised = new List<(object, bool)>();
            button.CheckedChanged += (s, e) => raised.Add((s, e.Value));

            Ui.Click(inner);
            Assert.True(button.Checked);
            Assert.Same(on, inner.ImageOptions.SvgImage);
            Ui.Click(inner);
            Assert.Same(off, inner.ImageOptions.SvgImage);
            // For clicks, the sender recorded is the inner SimpleButton, not the CheckedButton.
            Assert.Equal(new[] { ((object)inner, true), (inner, false) }, raised);
        }

        [Fact]
        public void CheckedButton_CheckedFromCodeRaisesOnlyOnARealChange()
        {
            SvgImage on = Art.Svg();
            var button = new CheckedButton { ImageChecked = on, ImageUnchecked = Art.Svg() };
            var raised = new List<(object, bool)>();
            button.CheckedChanged += (s, e) => raised.Add((s, e.Value));

            button.Checked = true;
            // Setting the same value again raises nothing, so only the two real changes are
            // recorded, with the CheckedButton itself as sender.
            button.Checked = true;
            button.Checked = false;
            Assert.Equal(new[] { ((object)button, true), (button, false) }, raised);

            button.Checked = true;
            // The image follows Checked when it is set from code as well as from a click.
            Assert.Same(on, Ui.Child<SimpleButton>(button, "simpleButton1").ImageOptions.SvgImage);
        }

        [Fact]
        public void CustomSimpleButton_DrawsNoFocusFrameWhenSkinned()
        {
            // The text box gives focus somewhere to start from. The button has empty text, so a
            // focus frame would be the only change between the two pixel readings.
            var elsewhere = new TextBox();
            var button = new CustomSimpleButton { Text = "", Size = new Size(80, 30), Location = new Point(0, 30) };
            var panel = new Panel { Size = new Size(200, 70) };
            panel.Controls.AddRange(new Control[] { elsewhere, button });
            using (Form form = Ui.Show(panel))
            {
                elsewhere.Focus();
                // DoEvents lets the focus change and the repaint it causes be processed before the
                // pixels are read.
                Application.DoEvents();
                int[] unfocused = Art.Pixels(button);
                button.Focus();
                Application.DoEvents();
                Assert.True(button.Focused);
                Assert.Equal(unfocused, Art.Pixels(button));
            }
        }

        [Fact]
        public void CategoryItemControlSimple_ShowsItsItemAndRaisesUpAndDown()
        {
            var item = new CategoryItemControlSimple { CategoryName = "Games", PriorityNumber = 3 };
            Assert.Equal("Games", Ui.Text(item, "labelControl_CategoryName"));
            Assert.Equal("3", Ui.Text(item, "labelControl_Number"));

            var raised = new List<(string, object)>();
            item.UpButtonClicked += (s, e) => raised.Add(("up", s));
            item.DownButtonClicked += (s, e) => raised.Add(("down", s));
            Ui.Click(Ui.Child<SimpleButton>(item, "simpleButton_Up"));
            Ui.Click(Ui.Child<SimpleButton>(item, "simpleButton_Down"));
            Assert.Equal(new[] { ("up", (object)item), ("down", item) }, raised);

            item.PriorityNumber = -1;
            // A negative priority shows as an empty number label.
            Assert.Equal("", Ui.Text(item, "labelControl_Number"));
        }

        [Fact]
        public void CategoryItemControlSimple_HidingBothButtonsShrinksToTheImage()
        {
            var item = new CategoryItemControlSimple();
            int height = item.Height;
            item.UpButtonVisible = false;
            // Hiding one button keeps the height; only hiding both shrinks the control to the
            // image label's height.
            Assert.Equal(height, item.Height);

            item.DownButtonVisible = false;
            Assert.Equal(Ui.Child<Control>(item, "labelControl_Image").Height, item.Height);
            Assert.True(item.Height < height);
        }

        [Fact]
        public void CategoryItemControlSimple_ArrangesTheButtonsInTheTopAndBottomHalves()
        {
            var item = new CategoryItemControlSimple { AutoSizeArrangeButtons = true };
            item.Height = 40; // each half is as tall as a 20 px button
            Assert.Equal(0, Ui.Child<Control>(item, "simpleButton_Up").Top);
            Assert.Equal(20, Ui.Child<Control>(item, "simpleButton_Down").Top);
        }
    }
}
