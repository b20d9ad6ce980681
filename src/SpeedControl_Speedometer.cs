using System;
using System.Drawing;
using DevExpress.XtraGauges.Core.Drawing;
using KillerTypes;

namespace PriraRio
{
    /// <summary>
    /// Download speed on a round gauge in ColorKey. Each reading is queued in
    /// SpeedControl_SpeedometerData, and a timer steps the display through the queue: first the
    /// smoothed midpoint, then the reading itself.
    /// </summary>
    public partial class SpeedControl_Speedometer : DevExpress.XtraEditors.XtraUserControl, ISpeedControlInfo
    {
        private readonly SpeedControl_SpeedometerData _speedometerData = new SpeedControl_SpeedometerData();
        private long _lMinimumValueDown = 0;
        private long _lMaximumValueDown = 100;
        private long _lCurrentValueDown = 0;
        private int _iScaleFactor = 1;
        private Color _colorKey;

        public SpeedControl_Speedometer()
        {
            InitializeComponent();
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }

        public int ID { get; set; }
        public event EventHandler<DataEventArgs<int>> ButtonClicked;

        /// <summary>
        /// The gauge shows only the value; units and caption are kept but not drawn.
        /// </summary>
        public string Units { get; set; }
        public string LabelName { get; set; }

        /// <summary>
        /// The "Up" values take no part in this gauge. They always read 0 and ignore writes.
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
            // Clamped to at least 1 so the percentage division stays valid.
            set { _lMaximumValueDown = value > 0 ? value : 1; }
        }
        /// <summary>
        /// Clamped to the maximum as it is now; the reading is queued and shown by the timer.
        /// </summary>
        public long CurrentValueDown
        {
            get { return _lCurrentValueDown; }
            set
            {
                _lCurrentValueDown = Math.Min(value, _lMaximumValueDown);
                _speedometerData.AddData(_lCurrentValueDown);
                timer_Display.Start();
            }
        }
        public int ScaleFactorForTextDisplay
        {
            get { return _iScaleFactor; }
            // Clamped to at least 1 so the text division stays valid.
            set { _iScaleFactor = value > 0 ? value : 1; }
        }
        public Color ColorKey
        {
            get { return _colorKey; }
            set
            {
                _colorKey = value;
                // Range 0 is the filled share and range 1 is the remainder.
                arcScaleComponent1.Ranges[0].AppearanceRange.ContentBrush = new SolidBrushObject(_colorKey);
            }
        }

        public void EnableTabStop(bool bEnable)
        {
            this.TabStop = bEnable;
        }

        public void ResetButtonClickedSubscriptions()
        {
            ButtonClicked = null;
        }

        /// <summary>
        /// Shows the next queued entry; the timer stops when the queue is empty.
        /// </summary>
        private void timer_Display_Tick(object sender, EventArgs e)
        {
            SpeedometerData data = _speedometerData.GetData();
            if (data == null)
            {
                timer_Display.Stop();
                return;
            }
            ShowValue(data.ValueSmoothed);
        }

        /// <summary>
        /// Same share and text as SpeedControl_HalfCircle: 250 of 1000 fills 25 of 100, and a
        /// nonzero share never reads 0 after scaling.
        /// </summary>
        private void ShowValue(long lValue)
        {
            long lPercentage = lValue * 100 / _lMaximumValueDown;
            arcScaleComponent1.Ranges[0].EndValue = lPercentage;
            arcScaleComponent1.Ranges[1].StartValue = lPercentage;

            long lValueToShow = lValue / _iScaleFactor;
            if (lPercentage > 0 && lValueToShow == 0)
            {
                lValueToShow = 1;
            }
            labelControl_Text.Text = lValueToShow.ToString();
        }

        /// <summary>
        /// The gauge fills the control and the value text sits in its middle.
        /// </summary>
        private void gaugeControl1_SizeChanged(object sender, EventArgs e)
        {
            circularGauge1.Bounds = gaugeControl1.ClientRectangle;
            labelControl_Text.Location = new Point((gaugeControl1.Width - labelControl_Text.Width) / 2, (gaugeControl1.Height - labelControl_Text.Height) / 2);
        }
    }
}
