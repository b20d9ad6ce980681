/*
 * Shows one category row: an SVG image, a priority number, a name, and up and down buttons. The
 * public properties write straight through to these child controls. Clicks on the child buttons
 * are raised again as UpButtonClicked and DownButtonClicked, with this control as the sender. When
 * AutoSizeArrangeButtons is true, each resize moves the buttons so they sit centred in the top and
 * bottom halves of the control.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace PriraRio
{
    public partial class CategoryItemControlSimple : DevExpress.XtraEditors.XtraUserControl, ICategoryItemControlSimple
    {
        /// <summary>
        /// Base accessible names are saved once, so the PriorityNumber setter can rebuild the full
        /// names on every set instead of appending to an already changed name.
        /// </summary>
        string _SimpleButtonUpAccessibleName, _SimpleButtonDownAccessibleName;

        public CategoryItemControlSimple()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            // These calls run after InitializeComponent, so the buttons already have the sizes
            // from the resources and their images are scaled to those sizes.
            ResizeSimpleButtonImages(this.simpleButton_Up);
            ResizeSimpleButtonImages(this.simpleButton_Down);

            _SimpleButtonUpAccessibleName = this.simpleButton_Up.AccessibleName;
            _SimpleButtonDownAccessibleName = this.simpleButton_Down.AccessibleName;
        }

        void ResizeSimpleButtonImages(SimpleButton simpleButton)
        {
            simpleButton.Appearance.Image = ResizeImage(simpleButton.Appearance.Image,
                simpleButton.Width, simpleButton.Height);

            simpleButton.AppearanceDisabled.Image = ResizeImage(simpleButton.AppearanceDisabled.Image,
                simpleButton.Width, simpleButton.Height);

            simpleButton.AppearanceHovered.Image = ResizeImage(simpleButton.AppearanceHovered.Image,
                simpleButton.Width, simpleButton.Height);

            simpleButton.AppearancePressed.Image = ResizeImage(simpleButton.AppearancePressed.Image,
                simpleButton.Width, simpleButton.Height);
        }

        /// <summary>
        /// Returns a new bitmap stretched to exactly iWidth by iHeight, so the aspect ratio is not
        /// kept. A null image gives null back, which leaves an appearance state with no image
        /// unchanged.
        /// </summary>
        System.Drawing.Image ResizeImage(System.Drawing.Image image, int iWidth, int iHeight)
        {
            System.Drawing.Image resizedImage=null;
            if (image != null)
            {
                resizedImage = new System.Drawing.Bitmap(image, new System.Drawing.Size(iWidth, iHeight));
            }
            return resizedImage;
        }
        
        #region ICategoryItemControl
        public bool AutoSizeArrangeButtons { set; get; }

        public SvgImage CategorySVGImage
        {
            set
            {

                this.labelControl_Image.ImageOptions.SvgImage = value;
            }
            get
            {
                return this.labelControl_Image.ImageOptions.SvgImage;
            }
        }

        public string CategoryName
        {
            get
            {
                return this.labelControl_CategoryName.Text;
            }
            set
            {
                this.labelControl_CategoryName.Text = value;
            }
        }

        /// <summary>
        /// A value of -1 means no number is shown.
        /// </summary>
        int _iPriorityNumber = -1;
        public int PriorityNumber
        {
            get
            {
                return _iPriorityNumber;
            }
            set
            {
                _iPriorityNumber = value;
                // A value of -1 leaves the label empty, but the next two lines still append "-1"
                // to the button accessible names.
                this.labelControl_Number.Text = _iPriorityNumber!= -1? _iPriorityNumber.ToString() : "";
                // The name is the saved base name, then the number label's accessible name, then
                // the number. For 3 it ends in "3".
                this.simpleButton_Up.AccessibleName = _SimpleButtonUpAccessibleName + this.labelControl_Number.AccessibleName + _iPriorityNumber.ToString();
                this.simpleButton_Down.AccessibleName = _SimpleButtonDownAccessibleName + this.labelControl_Number.AccessibleName + _iPriorityNumber.ToString();
            }
        }

        public bool UpButtonEnabled
        {
            get
            {
                return this.simpleButton_Up.Enabled;
            }
            set
            {
                this.simpleButton_Up.Enabled = value;
            }
        }

        public bool DownButtonEnabled
        {
            get
            {
                return this.simpleButton_Down.Enabled;
            }
            set
            {
                this.simpleButton_Down.Enabled = value;
            }
        }

        void UpdateHeight()
        {
            // The height only shrinks, to the image label's height, when both buttons are hidden.
            // Making a button visible again does not restore the old height.
            if (!this.simpleButton_Up.Visible && !this.simpleButton_Down.Visible)
            {
                this.Height = this.labelControl_Image.Height;
            }
        }

        public bool UpButtonVisible
        {
            get
            {
                return this.simpleButton_Up.Visible;
            }
            set
            {
                this.simpleButton_Up.Visible = value;
                // Tab stop follows visibility, so keyboard focus skips hidden buttons.
                this.simpleButton_Up.TabStop = value;
                UpdateHeight();
            }
        }

        public bool DownButtonVisible
        {
            get
            {
                return this.simpleButton_Down.Visible;
            }
            set
            {
                this.simpleButton_Down.Visible = value;
                this.simpleButton_Down.TabStop = value;
                UpdateHeight();
            }
        }        

        public event System.EventHandler UpButtonClicked;
        public event System.EventHandler DownButtonClicked;
        #endregion

        void simpleButton_Up_Click(object sender, System.EventArgs e)
        {
            if (this.UpButtonClicked != null)
            {
                // The handler gets null EventArgs, so handlers must not use e.
                this.UpButtonClicked(this, null);
            }
        }

        void simpleButton_Down_Click(object sender, System.EventArgs e)
        {
            if (this.DownButtonClicked != null)
            {
                this.DownButtonClicked(this, null);
            }
        }
        
        /// <summary>
        /// Centres the control in the top or bottom half of iHeight. For example, with iHeight 60
        /// and a control height of 20, the half is 30. Top gives (30-20)/2 = 5, and bottom gives
        /// 60-30+5 = 35. With an odd height such as 61, the half is 30 and the bottom half starts
        /// at 31.
        /// </summary>
        private void CenterControlVerticallyInTopBottomHalf(Control control, int iHeight, bool bTop)
        {
            int iHalfHeight = iHeight / 2;
            if (bTop)
            {
                var iNewTop = (iHalfHeight - control.Height) / 2;
                // If the control is taller than the half, the top is clamped to 0.
                control.Top = iNewTop > 0 ? iNewTop : 0;
            }
            else
            {
                var iNewTop = iHeight - iHalfHeight + (iHalfHeight - control.Height) / 2;
                // If the computed top is not positive, it falls back to the control's own height
                // rather than 0.
                control.Top = iNewTop > 0 ? iNewTop : control.Height;
            }
        }

        private void CategoryItemControl_SizeChanged(object sender, System.EventArgs e)
        {
            // SizeChanged is wired in the designer, so this runs on every resize, but it only
            // moves the buttons when AutoSizeArrangeButtons is set.
            if (this.AutoSizeArrangeButtons)
            {
                CenterControlVerticallyInTopBottomHalf(this.simpleButton_Up, this.Height, true);
                CenterControlVerticallyInTopBottomHalf(this.simpleButton_Down, this.Height, false);
            }
        }
    }
}
