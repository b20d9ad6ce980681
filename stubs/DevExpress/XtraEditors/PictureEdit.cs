// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Clip shows the image at its size, centred; Stretch fills the editor with it.</summary>
    public enum PictureSizeMode { Clip, Stretch }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Shows a picture: Image (its EditValue) by Properties.SizeMode, or SvgImage (drawn plainly as nothing).</summary>
    public class PictureEdit : BaseEdit
    {
        private SvgImage _svgImage;

        public PictureEditProperties Properties
        {
            get { return (PictureEditProperties)PropertiesCore; }
        }

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        public SvgImage SvgImage
        {
            get { return _svgImage; }
            set { _svgImage = value; Invalidate(); }
        }

        /// <summary>Whether to draw through DirectX; the stand-in always draws with GDI+.</summary>
        public DefaultBoolean UseDirectXPaint { get; set; }

        internal override EditProperties CreateProperties()
        {
            return new PictureEditProperties(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBorder(e.Graphics, GetViewAppearance());
            Image image = Image;
            if (image != null)
            {
                Rectangle bounds = Properties.SizeMode == PictureSizeMode.Stretch ? ClientRectangle
                    : ContentLayout.Align(ClientRectangle, image.Size, ContentAlignment.MiddleCenter);
                e.Graphics.DrawImage(image, bounds);
            }
            base.OnPaint(e);
        }
    }

    public class PictureEditProperties : EditProperties
    {
        private PictureSizeMode _sizeMode;

        internal PictureEditProperties(PictureEdit owner) : base(owner)
        {
        }

        public PictureSizeMode SizeMode
        {
            get { return _sizeMode; }
            set { _sizeMode = value; Owner.Invalidate(); }
        }

        public Size SvgImageSize { get; set; }

        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }

        /// <summary>The editor's context menu; the stand-in has none to show.</summary>
        public bool ShowMenu { get; set; }

        public DefaultBoolean ShowEditMenuItem { get; set; }

        public DefaultBoolean ShowZoomSubMenu { get; set; }
    }
}
