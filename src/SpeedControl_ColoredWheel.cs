/*
 * Shows a single downstream speed on a two-item ColoredWheel and implements ISpeedControlInfo,
 * whose upstream members are fixed at 0. CurrentValueDown turns the value into a percentage of
 * MaximumValueDown, passes half of that percentage and its remainder up to 50 as the two item
 * numbers, and writes the value divided by ScaleFactorForTextDisplay as the wheel text. ColorKey
 * and ColorFill colour items 0 and 1. The constructor subscribes to the default look and feel's
 * StyleChanged and removes that handler on dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGauges.Core.Drawing;

namespace PriraRio
{
    public partial class SpeedControl_ColoredWheel : DevExpress.XtraEditors.XtraUserControl, ISpeedControlInfo
    {
        public int ID { get; set; }
        public event EventHandler<KillerTypes.DataEventArgs<int>> ButtonClicked;

        private long _lCurrentValueDown=0;
        private long _lMaximumValueDown = 100;
        private Color _colorKey;
        private Color _colorFill;
        private int _iScaleFactor = 1;

        private long _lMinimumValueDown = 0;

        public SpeedControl_ColoredWheel()
        {
            InitializeComponent();

            // Overrides the designer's count of 1, because CurrentValueDown passes two numbers and
            // ColorKey and ColorFill address items 0 and 1.
            coloredWheel1.ItemCount = 2;

            //update default color
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            // The default look and feel outlives this control, so the handler leaves it on dispose.
            Disposed += (sender, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            Default_StyleChanged(null, null);

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            // Reads the skin palette's Normal/Black colour; any exception during the lookup leaves
            // it black.
            DevExpress.Skins.Skin currentSkin = CommonSkins.GetSkin(this.LookAndFeel);
            Color foreground = Color.Black;
            try
            {
                foreground = currentSkin.SvgPalettes["Normal"]["Black"].Value;
            }
            catch (Exception)
            {
            }
            using (StyleShader st = new StyleShader() { StyleColor1 = foreground, StyleColor2 = foreground })
            {
            }

            using (SolidBrushObject br = new SolidBrushObject(foreground))
            {
            }
        }

        [System.ComponentModel.Localizable(true)]
        public String Units { get; set; }

        [System.ComponentModel.Localizable(true)]
        public String LabelName
        {
            get { return labelControl_LabelName.Text; }
            set { labelControl_LabelName.Text = value; }
        }

        /// <summary>
        /// All three upstream members return 0 from their getters and discard values passed to
        /// their setters.
        /// </summary>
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
            // Zero or a negative value is stored as 1, which keeps the division in
            // CurrentValueDown from dividing by zero.
            set { _lMaximumValueDown = value > 0 ? value : 1; }
        }

        public long CurrentValueDown
        {
            get { return _lCurrentValueDown; }
            set
            {
                _lCurrentValueDown = value;

                //guard
                _lCurrentValueDown = Math.Min(_lCurrentValueDown, _lMaximumValueDown);

                // Scales the capped value to a truncated percentage and halves it, so the two
                // wheel numbers always add up to 50. For example, maximum 200 and value 150 give
                // 75 percent and a half of 37, so the numbers are {37, 13}.
                var lPercentValue = (_lCurrentValueDown * 100) / _lMaximumValueDown;
                var lHalfValue = lPercentValue / 2;

                var arrValues = new int[2] { (int)lHalfValue, (int)(50 - (lHalfValue)) };
                coloredWheel1.SetItemNumbers(arrValues);

                // The text shows the scaled value, raised to 1 when it would truncate to 0 while
                // the wheel still shows some fill. For example, scale 1000, maximum 10000 and
                // value 400 give 4 percent and a half of 2, so the text is 1 instead of 0.
                long lValueToDisplay = _lCurrentValueDown / _iScaleFactor;

                if (lHalfValue> 0 && lValueToDisplay == 0)
                {
                    lValueToDisplay = 1;
                }
                
                coloredWheel1.Text = lValueToDisplay.ToString();
            }
        }

        public int Rotation
        {
            get
            {
                return coloredWheel1.Rotation;
            }
            set
            {
                coloredWheel1.Rotation = value;
            }
        }

        public int HoleRadiusPercent
        {
            get
            {
                return coloredWheel1.HoleRadiusPercent;
            }
            set
            {
                coloredWheel1.HoleRadiusPercent = value;
            }
        }

        /// <summary>
        /// Divisor for the wheel text only; it takes effect at the next CurrentValueDown write, not
        /// immediately.
        /// </summary>
        public int ScaleFactorForTextDisplay
        {
            get
            {
                return _iScaleFactor;
            }
            set
            {
                _iScaleFactor = value;
            }
        }

        /// <summary>
        /// Colour of wheel item 0, the part sized by the value; ColorFill colours item 1, the
        /// remainder. Both pass the same colour twice and apply it at once.
        /// </summary>
        public Color ColorKey
        {
            get
            {
                return _colorKey;
            }
            set
            {
                _colorKey = value;
                coloredWheel1.SetItemColor(0, _colorKey, _colorKey);
            }
        }

        public Color ColorFill
        {
            get
            {
                return _colorFill;
            }
            set
            {
                _colorFill = value;
                coloredWheel1.SetItemColor(1, _colorFill, _colorFill);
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

        /// <summary>
        /// Drops every ButtonClicked subscriber at once.
        /// </summary>
        public void ResetButtonClickedSubscriptions()
        {
            ButtonClicked = null;
        }

        /// <summary>
        /// These explicit interface members forward to the control's own Visible, Location and
        /// Size.
        /// </summary>
        bool ISpeedControlInfo.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        Point ISpeedControlInfo.Location
        {
            get
            {
                return this.Location;
            }
        }
        Size ISpeedControlInfo.Size
        {
            get
            {
                return this.Size;
            }
        }
    }
}
