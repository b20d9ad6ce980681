/*
 * Shows a row of five check-mark labels and a status text on a skinned panel, and can paint a
 * coloured border around the control. The constructor builds the children, scales each label's
 * images to the label's size, and then enables as many check marks as CheckMarkCount says. Setting
 * CheckMarkCount later repeats that enabling pass. Clicks on any label or on the panel body are
 * forwarded as one MouseClicked event, whose sender is this control. The three highlight
 * properties store their value and call Refresh, so OnPaint redraws the border at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using PriraRio.Properties;

namespace PriraRio
{
    public class PerformanceStatus : XtraUserControl, IPerformanceStatus
    {
        private IContainer components;
        private LabelControl labelControl_Optimized_Status;
        private LabelControl labelPicture5;
        private LabelControl labelPicture4;
        private LabelControl labelPicture1;
        private LabelControl labelPicture2;
        private LabelControl labelPicture3;
        private LabelControl labelControl2;
        /// <summary>
        /// Holds the check-mark labels in fill order, which is the reverse of their numbering: slot
        /// 0 is labelPicture5 and slot 4 is labelPicture1, so a count of 2 enables labelPicture5
        /// and labelPicture4.
        /// </summary>
        private readonly Control[] _arrayImageControls = new Control[5];
        /// <summary>
        /// Number of check marks shown as enabled. It is not clamped, so values above 5 enable all
        /// five and zero or negative values disable all.
        /// </summary>
        private int _iCheckMarkCount;
      
        /// <summary>
        /// Transparent by default, which makes OnPaint skip the border even when
        /// HighlightBorderVisible is true, until a real colour is set.
        /// </summary>
        private Color _colroHighlightBorder = Color.Transparent;
        private int _iHighlightBorderWidth = 3;
        private bool _bHighLightBorderVisible;
        private Panel_Skinned panelControl_Body;
        #region Constructor

        public PerformanceStatus()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            _arrayImageControls[0] = this.labelPicture5;
            _arrayImageControls[1] = this.labelPicture4;
            _arrayImageControls[2] = this.labelPicture3;
            _arrayImageControls[3] = this.labelPicture2;
            _arrayImageControls[4] = this.labelPicture1;

            // Runs after InitializeComponent because the label sizes come from the applied
            // resources, and the images are scaled to those sizes.
            ResizeLabelImages(labelPicture1);
            ResizeLabelImages(labelPicture2);
            ResizeLabelImages(labelPicture3);
            ResizeLabelImages(labelPicture4);
            ResizeLabelImages(labelPicture5);

            // Applies the initial count of zero, so every check mark starts disabled.
            UpdateCheckMarks();
        }
        #endregion

        /// <summary>
        /// Replaces the raster image of each of the four appearance states with a copy scaled to
        /// the label's width and height, and sizes an assigned SVG image to the same box.
        /// </summary>
        private void ResizeLabelImages( LabelControl labelControl)
        {
            labelControl.Appearance.Image = ResizeImage(labelControl.Appearance.Image, labelControl.Width, labelControl.Height);
            labelControl.AppearanceDisabled.Image = ResizeImage(labelControl.AppearanceDisabled.Image, labelControl.Width, labelControl.Height);
            labelControl.AppearanceHovered.Image = ResizeImage(labelControl.AppearanceHovered.Image, labelControl.Width, labelControl.Height);
            labelControl.AppearancePressed.Image = ResizeImage(labelControl.AppearancePressed.Image, labelControl.Width, labelControl.Height);
            if (labelControl.ImageOptions.SvgImage != null)
            {
                labelControl.ImageOptions.SvgImageSize = new Size(labelControl.Width, labelControl.Height);
            }
            
        }


        /// <summary>
        /// Returns null for a null image; otherwise returns a new Bitmap stretched to the given
        /// size without keeping the aspect ratio.
        /// </summary>
        private Image ResizeImage(Image image, int iWidth, int iHeight)
        {
            Image imgReturn = null;

            if (image != null)
            {
                imgReturn = new Bitmap(image, new Size(iWidth, iHeight));
            }

            return imgReturn;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws four strips of _iHighlightBorderWidth pixels along the top, right, bottom and
            // left edges. For example, a 200 by 50 control with width 3 gets a top strip 200 by 3
            // at y 0 and a bottom strip starting at y 47.
            if (this._bHighLightBorderVisible && _colroHighlightBorder != Color.Transparent)
            {
                SolidBrush solidBrush = new SolidBrush(_colroHighlightBorder);

                Rectangle rect = new Rectangle(0, 0, Width, _iHighlightBorderWidth);

                e.Graphics.FillRectangle(solidBrush, rect);

                rect = new Rectangle(Width - _iHighlightBorderWidth, 0, Width, Height);
                e.Graphics.FillRectangle(solidBrush, rect);


                rect = new Rectangle(0, Height - _iHighlightBorderWidth, Width, Height);
                e.Graphics.FillRectangle(solidBrush, rect);

                rect = new Rectangle(0, 0, _iHighlightBorderWidth, Height);
                e.Graphics.FillRectangle(solidBrush, rect);

                
                
                solidBrush.Dispose();
            }
        }

        #region IPerformanceStatus 

        /// <summary>
        /// Occurs when [mouse clicked].
        /// </summary>
        public event EventHandler MouseClicked;

        /// <summary>
        /// Enables the control in slot i exactly when i + 1 is at most the check-mark count, so the
        /// first CheckMarkCount slots are enabled and the rest are disabled.
        /// </summary>
        private void UpdateCheckMarks()
        {
            int count = 0;
            foreach (var item in _arrayImageControls)
            {
                if (_iCheckMarkCount >= (count + 1))
                {
                    item.Enabled = true;
                }
                else
                {
                    item.Enabled = false;
                }
                count++;
            }
        }

        /// <summary>
        /// Gets or sets the check mark count.
        /// </summary>
        /// <value>
        /// The check mark count.
        /// </value>
        public int CheckMarkCount
        {
            get => _iCheckMarkCount;
            set 
            { 
                _iCheckMarkCount = value;
                UpdateCheckMarks();
            }
        }

        /// <summary>
        /// Gets or sets the status message.
        /// </summary>
        /// <value>
        /// The status message.
        /// </value>
        public string StatusMessage
        {
            get => this.labelControl_Optimized_Status.Text;
            set { this.labelControl_Optimized_Status.Text = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [highlight border visible].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [highlight border visible]; otherwise, <c>false</c>.
        /// </value>
        public bool HighlightBorderVisible
        {
            get => _bHighLightBorderVisible;
            set
            {
                _bHighLightBorderVisible = value;
                // Refresh repaints immediately so OnPaint draws or removes the border; the colour
                // and width setters below do the same.
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the color of the highlight border.
        /// </summary>
        /// <value>
        /// The color of the highlight border.
        /// </value>
        public Color HighlightBorderColor
        {
            get => _colroHighlightBorder;
            set
            {
                _colroHighlightBorder = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the width of the highlight border.
        /// </summary>
        /// <value>
        /// The width of the highlight border.
        /// </value>
        public int HighlightBorderWidth
        {
            get => _iHighlightBorderWidth;
            set
            {
                _iHighlightBorderWidth = value;
                Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Shared handler for the labels' Click and the panel's MouseClick; it re-raises them as
        /// MouseClicked with this control as sender and the original event arguments.
        /// </summary>
        private void OnMouseClick(object sender, EventArgs e)
        {
            if (MouseClicked != null)
            {
                MouseClicked.Invoke(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources sets the children's positions, sizes and texts from the resource file,
        /// and each check-mark label gets the same SVG at 26 by 26 until the constructor resizes
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PerformanceStatus));
            labelControl_Optimized_Status = new LabelControl();
            labelPicture5 = new LabelControl();
            labelPicture4 = new LabelControl();
            labelPicture1 = new LabelControl();
            labelPicture2 = new LabelControl();
            labelPicture3 = new LabelControl();
            labelControl2 = new LabelControl();
            panelControl_Body = new Panel_Skinned();
            ((ISupportInitialize)panelControl_Body).BeginInit();
            panelControl_Body.SuspendLayout();
            SuspendLayout();
            // 
            // labelControl_Optimized_Status
            // 
            labelControl_Optimized_Status.Appearance.Options.UseTextOptions = true;
            labelControl_Optimized_Status.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl_Optimized_Status.AppearanceDisabled.Options.UseTextOptions = true;
            labelControl_Optimized_Status.AppearanceDisabled.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl_Optimized_Status.AppearanceHovered.Options.UseTextOptions = true;
            labelControl_Optimized_Status.AppearanceHovered.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl_Optimized_Status.AppearancePressed.Options.UseTextOptions = true;
            labelControl_Optimized_Status.AppearancePressed.TextOptions.Trimming = Trimming.EllipsisCharacter;
            resources.ApplyResources(labelControl_Optimized_Status, "labelControl_Optimized_Status");
            labelControl_Optimized_Status.Name = "labelControl_Optimized_Status";
            labelControl_Optimized_Status.Click += OnMouseClick;
            // 
            // labelPicture5
            // 
            labelPicture5.Appearance.Options.UseImage = true;
            labelPicture5.AppearanceDisabled.Options.UseImage = true;
            resources.ApplyResources(labelPicture5, "labelPicture5");
            labelPicture5.ImageOptions.SvgImage = Resources.CheckMark;
            labelPicture5.ImageOptions.SvgImageSize = new Size(26, 26);
            labelPicture5.Name = "labelPicture5";
            labelPicture5.Click += OnMouseClick;
            // 
            // labelPicture4
            // 
            labelPicture4.Appearance.Options.UseImage = true;
            labelPicture4.AppearanceDisabled.Options.UseImage = true;
            resources.ApplyResources(labelPicture4, "labelPicture4");
            labelPicture4.ImageOptions.SvgImage = Resources.CheckMark;
            labelPicture4.ImageOptions.SvgImageSize = new Size(26, 26);
            labelPicture4.Name = "labelPicture4";
            labelPicture4.Click += OnMouseClick;
            // 
            // labelPicture1
            // 
            labelPicture1.Appearance.Options.UseImage = true;
            labelPicture1.AppearanceDisabled.Options.UseImage = true;
            resources.ApplyResources(labelPicture1, "labelPicture1");
            labelPicture1.ImageOptions.SvgImage = Resources.CheckMark;
            labelPicture1.ImageOptions.SvgImageSize = new Size(26, 26);
            labelPicture1.Name = "labelPicture1";
            labelPicture1.Click += OnMouseClick;
            // 
            // labelPicture2
            // 
            labelPicture2.Appearance.Options.UseImage = true;
            labelPicture2.AppearanceDisabled.Options.UseImage = true;
            resources.ApplyResources(labelPicture2, "labelPicture2");
            labelPicture2.ImageOptions.SvgImage = Resources.CheckMark;
            labelPicture2.ImageOptions.SvgImageSize = new Size(26, 26);
            labelPicture2.Name = "labelPicture2";
            labelPicture2.Click += OnMouseClick;
            // 
            // labelPicture3
            // 
            labelPicture3.Appearance.Options.UseImage = true;
            labelPicture3.AppearanceDisabled.Options.UseImage = true;
            resources.ApplyResources(labelPicture3, "labelPicture3");
            labelPicture3.ImageOptions.SvgImage = Resources.CheckMark;
            labelPicture3.ImageOptions.SvgImageSize = new Size(26, 26);
            labelPicture3.Name = "labelPicture3";
            labelPicture3.Click += OnMouseClick;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl2.AppearanceDisabled.Options.UseTextOptions = true;
            labelControl2.AppearanceDisabled.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl2.AppearanceHovered.Options.UseTextOptions = true;
            labelControl2.AppearanceHovered.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl2.AppearancePressed.Options.UseTextOptions = true;
            labelControl2.AppearancePressed.TextOptions.Trimming = Trimming.EllipsisCharacter;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            labelControl2.Click += OnMouseClick;
            // 
            // panelControl_Body
            // 
            panelControl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl_Body.Controls.Add(labelPicture3);
            panelControl_Body.Controls.Add(labelPicture2);
            panelControl_Body.Controls.Add(labelPicture1);
            panelControl_Body.Controls.Add(labelPicture4);
            panelControl_Body.Controls.Add(labelPicture5);
            panelControl_Body.Controls.Add(labelControl2);
            panelControl_Body.Controls.Add(labelControl_Optimized_Status);
            resources.ApplyResources(panelControl_Body, "panelControl_Body");
            panelControl_Body.Name = "panelControl_Body";
            panelControl_Body.SkinItemName = "Panel_UserControl";
            panelControl_Body.MouseClick += OnMouseClick;
            // 
            // PerformanceStatus
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panelControl_Body);
            resources.ApplyResources(this, "$this");
            Name = "PerformanceStatus";
            ((ISupportInitialize)panelControl_Body).EndInit();
            panelControl_Body.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
