// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    /// <summary>The image a label or button shows: a bitmap, or an SVG image drawn at SvgImageSize.</summary>
    public class ControlImageOptions
    {
        private SvgImage _svgImage;
        private Size _svgImageSize;
        private Image _image;

        internal event EventHandler Changed;

        public SvgImage SvgImage
        {
            get { return _svgImage; }
            set { _svgImage = value; OnChanged(); }
        }

        public Size SvgImageSize
        {
            get { return _svgImageSize; }
            set { _svgImageSize = value; OnChanged(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; OnChanged(); }
        }

        /// <summary>
        /// The space the image takes: the bitmap's size (the given appearance image comes first), or
        /// SvgImageSize (16 x 16 when unset) for an SVG image, which is drawn plainly as nothing.
        /// </summary>
        internal Size GetImageSize(Image appearanceImage)
        {
            Image image = appearanceImage ?? _image;
            if (image != null)
                return image.Size;
            if (_svgImage != null)
                return _svgImageSize.IsEmpty ? new Size(16, 16) : _svgImageSize;
            return Size.Empty;
        }

        private protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SimpleButtonImageOptions : ControlImageOptions
    {
        private ImageLocation _location;

        /// <summary>Default puts the image left of the text; MiddleCenter centres it.</summary>
        public ImageLocation Location
        {
            get { return _location; }
            set { _location = value; OnChanged(); }
        }
    }
}
