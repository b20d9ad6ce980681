/*
 * Pairs a read-only SVG picture with a text label on a skinned panel, exposing both through
 * SVGImage and an overridden Text that reads and writes the label rather than the control itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace PriraRio
{
    public partial class ImageAndText : DevExpress.XtraEditors.XtraUserControl,
    IImageAndText
    {
        public ImageAndText()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }


        // Events

        public event EventHandler UpButtonClicked;
        public event EventHandler DownButtonClicked;


        // Properties/

        public SvgImage SVGImage
        {
            set
            {
                // Clears any raster image first so only the SVG is shown.
                pictureEdit_Image.Image = null;
                pictureEdit_Image.SvgImage = value;
            }
            get { return pictureEdit_Image.SvgImage; }
        }

    

        public override string Text
        {
            set { labelControl_Text.Text = value; }
            get { return labelControl_Text.Text; }
        }


    }
}
