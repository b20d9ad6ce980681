/*
 * Draws a single row of identical SVG images on a skinned panel, with a given number of them
 * enabled. Setting SVGImage or ImageCount rebuilds the row and then reapplies enablement. Setting
 * EnabledCount only reapplies enablement, and SquareImages takes effect at the next rebuild.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Svg;
using System.Drawing;


namespace PriraRio
{
    public partial class ImageStatusListDisplay : DevExpress.XtraEditors.XtraUserControl,
        IImageStatusListDisplay
    {
        int _iImageCount;
        int _iEnabledCount;
        SvgImage _svgImage;
        bool _bSquareImages = true;

        public ImageStatusListDisplay()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }

        /// <summary>
        /// This rebuilds the row from scratch on every call, disposing the old labels. With no image
        /// or a count of zero or less, the table is left empty.
        /// </summary>
        private void UpdateDisplay()
        {
            // Disposing a control removes it from its parent's collection, so the list is
            // snapshotted with ToList before the loop.
            foreach (Control label in tableLayoutPanel1.Controls.Cast<Control>().ToList()) label.Dispose();
            tableLayoutPanel1.Controls.Clear();

        
            if (_svgImage != null && _iImageCount > 0)
            {

                tableLayoutPanel1.RowCount = 1;
                tableLayoutPanel1.ColumnCount = _iImageCount;

                tableLayoutPanel1.ColumnStyles.Clear();

                for (int i = 0; i < _iImageCount; i++)
                {
                    LabelControl label = new LabelControl();
                    tableLayoutPanel1.Controls.Add(label, i, 0);
                    // This is integer division: 3 images give 33 percent each and 7 give 14, so
                    // widths stay proportional but need not total 100.
                    tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / _iImageCount));
                    label.Dock = DockStyle.Fill;

                    // The SVG size below is taken from the label's Width and Height as they stand
                    // after docking into its cell.
                    label.Refresh();

                    label.ImageOptions.SvgImage = _svgImage;

                    if (_bSquareImages)
                    {
                        // For a 120 by 40 cell the image is 40 by 40; in the else branch it is
                        // stretched to the full 120 by 40.
                        int size = Math.Min(label.Width, label.Height);
                        label.ImageOptions.SvgImageSize = new Size(size,size);
                    }
                    else
                    {
                        label.ImageOptions.SvgImageSize = new Size(label.Width, label.Height);
                    }
                }
            }
        }


        private void UpdateDisplayedImageEnablement()
        {
            for (int i = 0; i < tableLayoutPanel1.Controls.Count; i++)
            {
                // Labels before index _iEnabledCount are enabled. With 5 images and EnabledCount
                // 2, indexes 0 and 1 are enabled and 2 to 4 are disabled. Zero or a negative value
                // disables all of them, and a value above the count enables all of them.
                tableLayoutPanel1.Controls[i].Enabled = i < _iEnabledCount;
            }
        }


        public bool SquareImages
        {
            set { _bSquareImages = value; }
            get { return _bSquareImages; }
        }



        public SvgImage SVGImage
        {
            set
            {
                _svgImage = value;
                UpdateDisplay();
                UpdateDisplayedImageEnablement();
            }
            get { return _svgImage; }
        }

        public int ImageCount
        {
            set
            {
                _iImageCount = value;
                UpdateDisplay();
                UpdateDisplayedImageEnablement();
            }
            get { return _iImageCount; }
        }

        public int EnabledCount
        {
            set
            {
                _iEnabledCount = value;
                UpdateDisplayedImageEnablement();
            }
            get { return _iEnabledCount; }
        }
    }
}
