/*
 * Shows a value on a half-circle DevExpress arc gauge. Setting CurrentValueDown turns the value
 * into a 0–100 percentage, moves the boundary between the scale's two colored ranges to that
 * point, and writes a scaled number to the text label beside the units. ColorKey and ColorFill
 * recolor the two ranges. Any size change of the control or its labels re-runs one layout routine
 * that centers the value and units row above a bottom row of image and label. The constructor
 * hooks the global skin-change event and runs the handler once straight away.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Drawing;
using KillerTypes;
using System;
using System.ComponentModel;
using System.Drawing;

namespace PriraRio
{
    public partial class SpeedControl_HalfCircle : DevExpress.XtraEditors.XtraUserControl, ISpeedControlInfo
    {
        public int ID
        { get; set; }
        public event EventHandler<DataEventArgs<int>> ButtonClicked;

        private long _lMinimumValueDown = 0;
        /// <summary>
        /// Kept at 1 or more by its setter, so the percentage division never divides by zero.
        /// </summary>
        private long _lMaximumValueDown = 100;
        private long _lCurrentValueDown = 0;
        /// <summary>
        /// Divisor for the displayed number only; the gauge ranges use the unscaled value.
        /// </summary>
        private int _iScaleFactor = 1;
        private Color _colorKey;
        private Color _colorFill;

        public SpeedControl_HalfCircle()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += new System.EventHandler(this.Default_StyleChanged);
            // The default look and feel outlives this control, so the handler leaves it on dispose.
            Disposed += (sender, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= new System.EventHandler(this.Default_StyleChanged);
            // Runs the handler once, so the current skin is read at creation and not only after
            // the first style change.
            Default_StyleChanged(null, null);
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }


        private void Default_StyleChanged(object sender, System.EventArgs e)
        {
            Skin skin = CommonSkins.GetSkin(this.LookAndFeel);

            Color colWhite = System.Drawing.Color.Black;

            // If the palette lookup throws, the color stays black.
            try
            {
                colWhite = skin.SvgPalettes["Normal"]["White"].Value;
            }
            catch (Exception)
            {
            }

            using (StyleShader objShader = new StyleShader())
            {
                objShader.StyleColor1 = colWhite;
                objShader.StyleColor2 = colWhite;

            }
        }
        [Localizable(true)]
        public string Units
        {
            get { return labelControl_Description.Text; }
            set { labelControl_Description.Text = value; }
        }
        [Localizable(true)]
        public string LabelName
        {
            get { return labelControl_Label.Text; }
            set { labelControl_Label.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        public DevExpress.Utils.Svg.SvgImage LabelImage
        {
            get { return this.labelControl_Img.ImageOptions.SvgImage; }
            set { this.labelControl_Img.ImageOptions.SvgImage = value; }
        }

        public long MinimumValueUp
        {
            get { return 0; }
            set { }
        }
        public long MaximumValueUp
        {
            get { return 0; }
            set { }
        }
        public long CurrentValueUp
        {
            get { return 0; }
            set { }
        }
        public long MinimumValueDown
        {
            get { return _lMinimumValueDown; }
            set { _lMinimumValueDown = value; }
        }
        public long MaximumValueDown
        {
            get { return _lMaximumValueDown; }
            // Zero or a negative value becomes 1. Changing the maximum does not redraw the gauge;
            // the new limit takes effect on the next CurrentValueDown assignment, so set the
            // maximum first.
            set { _lMaximumValueDown = value > 0 ? value : 1; }
        }
        public long CurrentValueDown
        {
            get { return _lCurrentValueDown; }
            set
            {
                _lCurrentValueDown = value;

                // Only the upper bound is clamped, so a value above the maximum is stored as the
                // maximum.
                _lCurrentValueDown = Math.Min(_lCurrentValueDown, _lMaximumValueDown);

                // Integer percentage, truncated. With maximum 250 and value 100 it is 10000 / 250
                // = 40, so range 0 covers 0–40 and range 1 starts at 39.
                long lPercentage = _lCurrentValueDown * 100 / _lMaximumValueDown;


                arcScaleComponent1.Ranges[0].StartValue = 0;
                arcScaleComponent1.Ranges[0].EndValue = lPercentage;

                // Range 1 starts one unit below the end of range 0, so the two ranges overlap by
                // one.
                arcScaleComponent1.Ranges[1].StartValue = lPercentage - 1;
                arcScaleComponent1.Ranges[1].EndValue = 100;

                // With scale factor 1000 and value 100 this gives 0, but the percentage is 40, so
                // the label shows 1 instead. A nonzero fill never reads as zero.
                long lValueToShow = _lCurrentValueDown / _iScaleFactor;
                if (lPercentage > 0 && lValueToShow == 0)
                {
                    lValueToShow = 1;
                }
                labelControl_Text.Text = lValueToShow.ToString();
            }
        }
        public int ScaleFactorForTextDisplay
        {
            get { return _iScaleFactor; }
            // A non-positive value becomes 1, which keeps the division in CurrentValueDown valid.
            set { _iScaleFactor = value > 0 ? value : 1; }
        }
        public Color ColorKey
        {
            get { return _colorKey; }
            set
            {
                _colorKey = value;
                // Range 0 is the filled arc, from 0 up to the current percentage.
                arcScaleComponent1.Ranges[0].AppearanceRange.ContentBrush = new SolidBrushObject(this._colorKey);
            }
        }
        public Color ColorFill
        {
            get { return _colorFill; }
            set
            {
                _colorFill = value;
                // Range 1 is the remaining arc, from the current percentage to 100.
                arcScaleComponent1.Ranges[1].AppearanceRange.ContentBrush = new SolidBrushObject(this._colorFill);
            }
        }

        public void EnableTabStop(bool bEnable)
        {
            this.TabStop = bEnable;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        public void ResetButtonClickedSubscriptions()
        {
        }

        /// <summary>
        /// New text resizes the label, so the layout is redone to keep the row centered.
        /// </summary>
        private void labelControl_Text_SizeChanged(object sender, EventArgs e)
        {
            SpeedControl_HalfCircle_SizeChanged(sender, e);
        }

        private void labelControl_Description_SizeChanged(object sender, EventArgs e)
        {
            labelControl_Text_SizeChanged(sender, e);
        }
        private void labelControl_Label_SizeChanged(object sender, EventArgs e)
        {
            SpeedControl_HalfCircle_SizeChanged(sender, e);
        }
        /// <summary>
        /// Centers the text and units together with a 3-pixel gap. With width 200, units 30 wide
        /// and text 40 wide, the text starts at 100 - 73 / 2 = 64, and the units start at 64 + 40 +
        /// 3 = 107.
        /// </summary>
        private void SpeedControl_HalfCircle_SizeChanged(object sender, EventArgs e)
        {
            //center text
            labelControl_Text.Location = new Point(this.Width / 2 - (this.labelControl_Description.Width + this.labelControl_Text.Width + 3) / 2, this.Height - this.labelControl_Text.Height - this.labelControl_Label.Height - 6);
            // Vertically centers the units on the text height.
            this.labelControl_Description.Location = new Point(this.labelControl_Text.Location.X + this.labelControl_Text.Width + 3, this.labelControl_Text.Location.Y + (this.labelControl_Text.Height - this.labelControl_Description.Height) / 2);

            // The image and label form a second centered row at the very bottom, with the value
            // row placed above it and 6 pixels higher.
            labelControl_Img.Location = new Point(this.Width / 2 - (this.labelControl_Label.Width + this.labelControl_Img.Width + 3) / 2, this.Height - this.labelControl_Label.Height);
            labelControl_Label.Location = new Point(this.labelControl_Img.Location.X + this.labelControl_Img.Width + 3, this.Height - this.labelControl_Label.Height);
        }
    }
}
