/*
 * Wraps a CustomBandwidthSlider with a side text panel and, through IBandwidth, forwards most
 * bandwidth properties straight to the inner slider. The wrapper itself owns the text: setting
 * CurrentBandwidthUsage divides the value by ScaleFactorForTextDisplay and formats it into the
 * label with FloatPrecision decimals. Limit changes on the inner slider are re-raised as the
 * wrapper's own BandwidthLimitChanged. The slider background follows the current skin, refreshed
 * on each style change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KillerTypes;
using DevExpress.LookAndFeel;

namespace PriraRio
{

    internal interface IBandwidth
    {
        long Max_Bandwidth { get; set; }
        long CurrentBandwidthUsage { get; set; }
        int BandwidthLimit { get; set; }
        int Min_BandwidthLimit { get; }
        int Max_BandwidthLimit { get; }

        event EventHandler<DataEventArgs<int>> BandwidthLimitChanged;
        Color ColorBandwidthLimit {get; set;}
        Color ColorCurrentBandwidthUsage { get; set; }
        int PercentHeightDisplayBandwidthUsage { get; set; }
        int ScaleFactorForTextDisplay { get; set; }
        bool CapDisplayAtLimit { get; set; }
        string FloatPrecision { get; set; }

    }

    public partial class ValueAndCustomBandwidthSlider : DevExpress.XtraEditors.XtraUserControl, IBandwidth
    {
        public event EventHandler<DataEventArgs<int>> BandwidthLimitChanged;
        /// <summary>
        /// Spliced into the format string as the digit count after F, so "1" gives one decimal; the
        /// designer's FloatPrecision setting targets the inner slider, not this field.
        /// </summary>
        private string _strFloatPrecision = "1";
        /// <summary>
        /// Divisor for the label text; the setter rejects values below 1, so the division never
        /// uses zero.
        /// </summary>
        private int _iScaleFactorForTextDisplay = 1;

        public ValueAndCustomBandwidthSlider()
        {
            InitializeComponent();

            UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            // The default look and feel outlives this control, so the handler leaves it on dispose.
            Disposed += (sender, e) => UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            // Called once directly so the background color matches the skin before any style
            // change fires.
            Default_StyleChanged(null, null);

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
            customBandwidthSlider1.BandwidthLimitChanged += customBandwidthSlider1_BandwidthLimitChanged;
        }

        private void Default_StyleChanged(Object sender, EventArgs e)
        {
            DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel);

            // try to find the color and set it as the color for this control UI
            Color col = Color.Black;

            // A skin lacking this palette or entry throws here; the catch leaves Black as the
            // fallback color.
            try {col = currentSkin.SvgPalettes["Normal"]["White"].Value; }
            catch (Exception) { }

            customBandwidthSlider1.ColorBandwidthUsageBackground = col;
        }




        private void customBandwidthSlider1_BandwidthLimitChanged(Object sender, DataEventArgs<int> e)
        {
            // Re-raised with the wrapper as sender and with BandwidthLimit read back from the
            // inner slider, not the inner event's payload.
            if (BandwidthLimitChanged != null)
            {
                BandwidthLimitChanged(this, new DataEventArgs<int>(BandwidthLimit));
            }

        }

        /// <summary>
        /// Determines if the BandwidthLimit slider is shown.
        /// </summary>
        public bool SliderVisible { get { return customBandwidthSlider1.SliderVisible; } set { customBandwidthSlider1.SliderVisible = value; TabStop = value; customBandwidthSlider1.TabStop = value; } }

        // --------------- below is a pass thru to the custom slider control  ------------
        public long Max_Bandwidth { get { return customBandwidthSlider1.Max_Bandwidth; } set { customBandwidthSlider1.Max_Bandwidth = value; } }
        public long CurrentBandwidthUsage {
            get { return customBandwidthSlider1.CurrentBandwidthUsage; }
            set
            {
                long lDivideValue = 0;

                // Only a changed value updates the slider and the label, so repeated identical
                // readings skip the formatting.
                if (customBandwidthSlider1.CurrentBandwidthUsage != value)
                {
                    customBandwidthSlider1.CurrentBandwidthUsage = value;

                    // With capping on, the text uses what the inner slider reports after the set;
                    // otherwise it uses the incoming value.
                    if (customBandwidthSlider1.CapDisplayAtLimit)
                    {
                        lDivideValue = customBandwidthSlider1.CurrentBandwidthUsage;
                    }
                    else
                    {
                        lDivideValue = value;
                    }
                    
                    // Update the text
                    float fResult = ((float)(lDivideValue)) / ((float)(_iScaleFactorForTextDisplay));
                    
                    // For example, 2500000 with a scale of 1000000 and precision "1" builds the
                    // format {0:F1} and shows 2.5, using the current culture's separator.
                    labelControl1.Text = string.Format("{0:F" + _strFloatPrecision + "}", fResult);

                }
            }
        }
        public int BandwidthLimit { get { return customBandwidthSlider1.BandwidthLimit; } set { customBandwidthSlider1.BandwidthLimit = value; } }

        public int Min_BandwidthLimit { get { return customBandwidthSlider1.Min_BandwidthLimit; } }
        public int Max_BandwidthLimit { get { return customBandwidthSlider1.Max_BandwidthLimit; } }
        public Color ColorBandwidthLimit { get { return customBandwidthSlider1.ColorBandwidthLimit; } set { customBandwidthSlider1.ColorBandwidthLimit = value; } }
        public Color ColorCurrentBandwidthUsage { get { return customBandwidthSlider1.ColorCurrentBandwidthUsage; } set { customBandwidthSlider1.ColorCurrentBandwidthUsage = value; } }
        public int PercentHeightDisplayBandwidthUsage { get { return customBandwidthSlider1.PercentHeightDisplayBandwidthUsage; } set { customBandwidthSlider1.PercentHeightDisplayBandwidthUsage = value; } }
        public int ScaleFactorForTextDisplay
        {
            get { return _iScaleFactorForTextDisplay; }
            set {
                if (value >= 1)
                {
                    _iScaleFactorForTextDisplay = value;
                }
            }
        }
        public bool CapDisplayAtLimit { get { return customBandwidthSlider1.CapDisplayAtLimit; } set { customBandwidthSlider1.CapDisplayAtLimit = value; } }
        public string FloatPrecision {
            get { return _strFloatPrecision; }
            set
            {
                // Stored as given and used only when the next usage change rebuilds the label; the
                // text already shown is not reformatted.
                _strFloatPrecision = value;
            }
        }

        public int TextPanelWidth
        {
            get { return panelControl1.Width; }
            // The panel holds the value label, so this sets how much room the number gets beside
            // the slider; widths below 1 are ignored.
            set { if (value >= 1) { panelControl1.Width = value; } }
        }

        /// <summary>
        /// Hides the inherited AccessibleName and routes it to the inner slider, so the name is set
        /// there rather than on the wrapper.
        /// </summary>
        public String AccessibleName { get { return customBandwidthSlider1.AccessibleName; } set { customBandwidthSlider1.AccessibleName = value; } }
    }
}
