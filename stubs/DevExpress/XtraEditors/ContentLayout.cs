// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    /// <summary>Places an image and text in a rectangle by a ContentAlignment.</summary>
    internal static class ContentLayout
    {
        private const int LeftMask = 0x111;
        private const int RightMask = 0x444;
        private const int TopMask = 0x7;
        private const int BottomMask = 0x700;

        /// <summary>A rectangle of the given size aligned within r.</summary>
        public static Rectangle Align(Rectangle r, Size size, ContentAlignment align)
        {
            int a = (int)align;
            int x = (a & LeftMask) != 0 ? r.Left : (a & RightMask) != 0 ? r.Right - size.Width : r.Left + (r.Width - size.Width) / 2;
            int y = (a & TopMask) != 0 ? r.Top : (a & BottomMask) != 0 ? r.Bottom - size.Height : r.Top + (r.Height - size.Height) / 2;
            return new Rectangle(new Point(x, y), size);
        }

        /// <summary>What is left of r for the text beside an image placed by Align (all of r for a centred image).</summary>
        public static Rectangle Rest(Rectangle r, Rectangle image, ContentAlignment align)
        {
            int a = (int)align;
            if ((a & TopMask) != 0)
                return Rectangle.FromLTRB(r.Left, image.Bottom, r.Right, r.Bottom);
            if ((a & BottomMask) != 0)
                return Rectangle.FromLTRB(r.Left, r.Top, r.Right, image.Top);
            if ((a & LeftMask) != 0)
                return Rectangle.FromLTRB(image.Right, r.Top, r.Right, r.Bottom);
            if ((a & RightMask) != 0)
                return Rectangle.FromLTRB(r.Left, r.Top, image.Left, r.Bottom);
            return r;
        }

        /// <summary>The size that holds an image and a text placed as Align and Rest place them.</summary>
        public static Size Join(Size text, Size image, ContentAlignment align)
        {
            int a = (int)align;
            if ((a & (TopMask | BottomMask)) != 0)
                return new Size(System.Math.Max(text.Width, image.Width), text.Height + image.Height);
            if ((a & (LeftMask | RightMask)) != 0)
                return new Size(text.Width + image.Width, System.Math.Max(text.Height, image.Height));
            return new Size(System.Math.Max(text.Width, image.Width), System.Math.Max(text.Height, image.Height));
        }

        /// <summary>
        /// Draws text in r. Unwrapped text that is trimmed with an ellipsis is drawn as one wrapped
        /// line of the font's height instead, which trims the same way and also gets its ellipsis
        /// under libgdiplus (Mono).
        /// </summary>
        public static void DrawText(Graphics graphics, string text, Font font, Color color, Rectangle r, StringFormat format)
        {
            if ((format.FormatFlags & StringFormatFlags.NoWrap) != 0 && format.Trimming >= StringTrimming.EllipsisCharacter)
            {
                int height = (int)System.Math.Ceiling(graphics.MeasureString("Ag", font).Height);
                int y = format.LineAlignment == StringAlignment.Center ? r.Top + (r.Height - height) / 2
                    : format.LineAlignment == StringAlignment.Far ? r.Bottom - height : r.Top;
                r = new Rectangle(r.Left, y, r.Width, height);
                using (StringFormat wrapped = (StringFormat)format.Clone())
                {
                    wrapped.FormatFlags = (format.FormatFlags & ~StringFormatFlags.NoWrap) | StringFormatFlags.LineLimit;
                    using (Brush brush = new SolidBrush(color))
                        graphics.DrawString(text, font, brush, r, wrapped);
                }
                return;
            }
            using (Brush brush = new SolidBrush(color))
                graphics.DrawString(text, font, brush, r, format);
        }

        /// <summary>The size of text drawn with this font and format, unbounded or within a width.</summary>
        public static Size MeasureText(string text, Font font, StringFormat format, int width)
        {
            if (string.IsNullOrEmpty(text))
                return Size.Empty;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                SizeF size = width > 0 ? graphics.MeasureString(text, font, width, format) : graphics.MeasureString(text, font, new PointF(0, 0), format);
                return new Size((int)System.Math.Ceiling(size.Width), (int)System.Math.Ceiling(size.Height));
            }
        }
    }
}
