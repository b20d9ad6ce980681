/*
 * Pairs a DevExpress track bar, which sets a bandwidth limit as a whole percentage from 0 to 100,
 * with a usage bar painted on the control itself, and exposes both through IBandwidth. User
 * changes flow from key-up and mouse-up on the track bar into trackBarControl1_EditValueChanged,
 * which stores the limit, records the time and raises BandwidthLimitChanged. Programmatic writes
 * go through BandwidthLimit, which yields to the user: it skips writes while the mouse is down on
 * the track bar and for one second after a reported user change. Usage values are converted to a
 * percentage of Max_Bandwidth and drawn by OnPaint, capped at the current limit when
 * CapDisplayAtLimit is set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using KillerTypes;
using DevExpress.Utils;

namespace PriraRio
{
    public partial class CustomBandwidthSlider : DevExpress.XtraEditors.XtraUserControl, IBandwidth
    {
        /// <summary>
        /// Set while BandwidthLimit writes the track bar, so the change handler does not treat that
        /// write as a user edit and raise BandwidthLimitChanged back to the caller.
        /// </summary>
        private bool _bUpdatingTrackbar = false;
        /// <summary>
        /// Set by the Enter and Leave handlers; OnPaint draws the focus border only while it is
        /// true.
        /// </summary>
        private bool _bHasFocus = false;
        public event EventHandler<DataEventArgs<int>> BandwidthLimitChanged;

        Color _ColorCurrentBandwidthUsage = Color.Magenta;
        Color _ColorBandwidthUsageBackground = Color.Black;

        const int _iMin_BandwidthLimit = 0;
        const int _iMax_BandwidthLimit = 100;

        /// <summary>
        /// Absolute bandwidth that counts as 100 percent, in the same unit as usage values. It
        /// defaults to 100, so until it is set a usage value equals its percentage.
        /// </summary>
        long _lMax_Bandwidth = _iMax_BandwidthLimit;

        long _lCurrentBandwidthUsage;
        /// <summary>
        /// Value held before the last accepted usage change; it is compared with the new value to
        /// decide whether a repaint is needed.
        /// </summary>
        long _lPreviouBandwidthUsage;

        /// <summary>
        /// Limit as a percentage on the same scale as the track bar Value; it starts at the maximum
        /// of 100.
        /// </summary>
        int _iCurrentBandwidthLimit = _iMax_BandwidthLimit;

        int _iPercentHeightDisplayBandwidthUsage = 100; //like between 100% and 20% of slider height
        /// <summary>
        /// True between mouse-down and mouse-up on the track bar; BandwidthLimit ignores
        /// programmatic writes while it is set, so a drag in progress is not overridden.
        /// </summary>
        bool _bMouseCaptured = false;
        bool _bSliderVisible = true;
        bool _bCapDisplayAtLimit = true;
        /// <summary>
        /// Time of the last user change that had event listeners; it starts at DateTime.MinValue,
        /// so the first programmatic update is never delayed.
        /// </summary>
        private DateTime _dateTimeUserChangedValue;
        private const int _DelayInSecondsProgramaticUpdateFromUserChange = 1;

        public CustomBandwidthSlider()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            //setup default values
            trackBarControl1.Properties.Minimum = _iMin_BandwidthLimit;
            trackBarControl1.Properties.Maximum = _iMax_BandwidthLimit;
            trackBarControl1.Properties.ShowLabels = false;
            trackBarControl1.Properties.TickFrequency = _iMax_BandwidthLimit;
            // Mouse-up now has two handlers: the designer's trackBarControl1_MouseUp, subscribed
            // earlier, clears the capture flag, and this one applies the released value. The
            // designer also wires key-up to the same handler, so keyboard moves are picked up too.
            trackBarControl1.MouseUp += trackBarControl1_EditValueChanged;
        }

        //percent of max bandwidth(100%) to value
        private long GetValueFromPercentageOfMax(int iPercentage)
        {
            // Converts a limit percentage into Max_Bandwidth units with clamping: 0 or less gives
            // 0, and anything above 100 gives Max_Bandwidth. Multiplying before dividing keeps
            // precision; for example, Max_Bandwidth 2000 at 25 percent gives 2000 * 25 / 100 =
            // 500.
            long lvalue = 0;

            //guard
            if (iPercentage <= 0)
                lvalue = 0;
            //guard
            else if (iPercentage > _iMax_BandwidthLimit)
                lvalue = _lMax_Bandwidth;
            else
                lvalue = (_lMax_Bandwidth * iPercentage) / _iMax_BandwidthLimit;

            return lvalue;
        }

        //value to percent of max bandwidth
        private int GetPercentageOfMaxfromValue(long lValue)
        {
            // The inverse conversion is truncated by integer division: with Max_Bandwidth 2000, a
            // value of 499 gives 49900 / 2000 = 24 percent. Values above Max_Bandwidth give 100,
            // and the division is reached only when the value is above 0 and no more than
            // Max_Bandwidth.
            int ipercentage = 0;

            //guard
            if (lValue <= 0)
                ipercentage = 0;
            //guard
            else if (lValue > _lMax_Bandwidth)
                ipercentage = _iMax_BandwidthLimit;
            else
                ipercentage = (int)((lValue * _iMax_BandwidthLimit) / _lMax_Bandwidth);

            return ipercentage;
        }

        public bool SliderVisible
        {
            get
            {
                return _bSliderVisible;
            }
            set
            {
                // The track bar is touched only when the flag actually changes; the painted usage
                // bar is not affected.
                if (_bSliderVisible != value)
                {
                    _bSliderVisible = value;
                    trackBarControl1.Visible = _bSliderVisible;
                }
            }
        }

        private void trackBarControl1_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on track bar key-up and mouse-up rather than on every value change. Writes made
            // by the BandwidthLimit setter, and releases that leave the value unchanged, are
            // ignored, so the event fires once per distinct user change.
            if (!_bUpdatingTrackbar && _iCurrentBandwidthLimit != trackBarControl1.Value)
            {
                _iCurrentBandwidthLimit = trackBarControl1.Value;

                if (BandwidthLimitChanged != null)
                {
                    // The time is recorded only when someone is listening, so the one-second
                    // hold-off in BandwidthLimit applies only to changes that were reported.
                    _dateTimeUserChangedValue = DateTime.Now;
                    BandwidthLimitChanged(this, new DataEventArgs<int>(BandwidthLimit));
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Lays out the usage bar with a 5 percent margin on each side and a height of
            // PercentHeightDisplayBandwidthUsage percent, centred vertically. For example, width
            // 571 gives a margin of 2855 / 100 = 28 and a bar width of 515; height 31 at 100
            // percent fills from top 0.
            int iDisplayMargin = ((this.Width * 5) / _iMax_BandwidthLimit);
            int iDisplayWidth = this.Width - (2 * iDisplayMargin);


            int iDisplayHeight = (this.Height * PercentHeightDisplayBandwidthUsage) / _iMax_BandwidthLimit;
            Rectangle recDisplay = new Rectangle(iDisplayMargin, (this.Height - iDisplayHeight) / 2, iDisplayWidth, iDisplayHeight);

            //draw background
            SolidBrush solidBrush = new SolidBrush(_ColorBandwidthUsageBackground);
            e.Graphics.FillRectangle(solidBrush, recDisplay);

            //draw border
            if (_bHasFocus)
            {
                Pen pen = new Pen(Color.SteelBlue);
                e.Graphics.DrawRectangle(pen, recDisplay);
                pen.Dispose();
            }
            solidBrush.Dispose();

            //draw current bandwidth usage
            int iCurrentUsageWidth = (iDisplayWidth * GetPercentageOfMaxfromValue(_lCurrentBandwidthUsage)) / _iMax_BandwidthLimit;
            if (iCurrentUsageWidth > 0)
            {
                Rectangle recBandwidthUsage = new Rectangle(iDisplayMargin, (this.Height - iDisplayHeight) / 2, iCurrentUsageWidth, iDisplayHeight);
                SolidBrush brushBandwidthUsage = new SolidBrush(_ColorCurrentBandwidthUsage);
                e.Graphics.FillRectangle(brushBandwidthUsage, recBandwidthUsage);
                brushBandwidthUsage.Dispose();
            }
        }

        #region IBandwidth
        /// <summary>
        /// Changing this neither re-clamps nor repaints the stored usage; the new scale applies at
        /// the next usage update and paint.
        /// </summary>
        public long Max_Bandwidth
        {
            get
            {
                return _lMax_Bandwidth;
            }
            set
            {
                _lMax_Bandwidth = value;
            }
        }

        public long CurrentBandwidthUsage
        {
            get
            {
                return _lCurrentBandwidthUsage;
            }
            set
            {
                // An unchanged input is ignored. With capping on, the ceiling is the current limit
                // percentage, otherwise 100 percent, and the floor is 0; for example, with
                // Max_Bandwidth 1000 and limit 40, an input of 700 is stored as 400.
                if (_lCurrentBandwidthUsage != value)
                {
                    //determine max usage possible (if any allowed at all)
                    int iMaxValueUsage = _iMax_BandwidthLimit;
                    if(_bCapDisplayAtLimit)
                        iMaxValueUsage = _iCurrentBandwidthLimit;
                    
                    //guard - cap to max value
                    if (value > GetValueFromPercentageOfMax(iMaxValueUsage))
                        value = GetValueFromPercentageOfMax(iMaxValueUsage);
                    //guard - cap to min value
                    if (value < GetValueFromPercentageOfMax(_iMin_BandwidthLimit))
                        value = GetValueFromPercentageOfMax(_iMin_BandwidthLimit);

                    if (value <= GetValueFromPercentageOfMax(iMaxValueUsage) && value >= GetValueFromPercentageOfMax(_iMin_BandwidthLimit))
                    {
                        _lPreviouBandwidthUsage = _lCurrentBandwidthUsage;
                        _lCurrentBandwidthUsage = value;
                    }


                    // Repaints only when the stored value moved. If usage is already capped at 400
                    // and 800 arrives, it passes the inequality check but is capped back to 400,
                    // so no repaint happens.
                    if (_lPreviouBandwidthUsage != _lCurrentBandwidthUsage)
                    {
                        Refresh();
                    }
                }
            }
        }

        public int BandwidthLimit
        {
            get
            {
                return _iCurrentBandwidthLimit;
            }
            set
            {
                // Programmatic writes are dropped while the user drags, when the value is
                // unchanged, within one second of a reported user change, and when the value is
                // outside 0 to 100. Dropped writes are not queued, so the caller must send the
                // value again later.
                bool bCanUpdate = (!_bMouseCaptured && _iCurrentBandwidthLimit != value);
                if (bCanUpdate)
                {
                    //always prioritize user changes to limit value (delay before updating from remote source)
                    bool bEnougthTimeElapsedSinceLastUserChange = (DateTime.Now - _dateTimeUserChangedValue).TotalSeconds > _DelayInSecondsProgramaticUpdateFromUserChange;
                    
                    if (bEnougthTimeElapsedSinceLastUserChange)
                    {
                        _bUpdatingTrackbar = true;

                        if (value <= _iMax_BandwidthLimit && value >= _iMin_BandwidthLimit)
                        {
                            // Lowering the limit does not re-cap the stored usage; the new cap
                            // applies from the next CurrentBandwidthUsage write.
                            _iCurrentBandwidthLimit = value;
                            trackBarControl1.EditValue = value;
                        }

                        _bUpdatingTrackbar = false;
                    }
                }
            }
        }

        public int Min_BandwidthLimit
        {
            get
            {
                return _iMin_BandwidthLimit;
            }
        }

        public int Max_BandwidthLimit
        {
            get
            {
                return _iMax_BandwidthLimit;
            }
        }

        /// <summary>
        /// Accepted for IBandwidth but not drawn: the getter always returns black and the setter
        /// discards the value.
        /// </summary>
        public Color ColorBandwidthLimit
        {
            get
            {
                return Color.Black;
            }
            set
            {
                //we don't display this, just to satisfy the interface
            }
        }

        /// <summary>
        /// This property and ColorBandwidthUsageBackground only store the colour without
        /// repainting; the change shows on the next paint, such as after a usage or focus change.
        /// </summary>
        public Color ColorCurrentBandwidthUsage
        {
            get
            {
                return _ColorCurrentBandwidthUsage;
            }
            set
            {
                _ColorCurrentBandwidthUsage = value;
            }
        }

        public Color ColorBandwidthUsageBackground
        {
            get
            {
                return _ColorBandwidthUsageBackground;
            }
            set
            {
                _ColorBandwidthUsageBackground = value;
            }
        }

        public int PercentHeightDisplayBandwidthUsage
        {
            get
            {
                return _iPercentHeightDisplayBandwidthUsage;
            }
            // Values outside 1 to 100 are ignored. For example, 50 on a control 31 pixels tall
            // gives a 15 pixel bar starting at top 8.
            set
            {
                //between 1% and 100% height
                if (value > 0 && value <= _iMax_BandwidthLimit)
                {
                    _iPercentHeightDisplayBandwidthUsage = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Always reports 1, and the setter discards its value.
        /// </summary>
        public int ScaleFactorForTextDisplay
        {
            get
            {
                return 1;
            }
            set
            {
                //we don't display this , just to satisfy the interface
            }
        }

        //should we display current bandwidth usage as capped at LimitValue or as real value?
        public bool CapDisplayAtLimit
        {
            get
            {
                return _bCapDisplayAtLimit;
            }
            // Affects only usage values set afterwards; the stored usage is not re-clamped when
            // this changes.
            set
            {
                _bCapDisplayAtLimit = value;
            }
        }

        /// <summary>
        /// Always reports an empty string, and the setter discards its value.
        /// </summary>
        public string FloatPrecision
        {
            get { return ""; }
            set { } //no float preicison wanted
        }
        #endregion

        private void trackBarControl1_BeforeShowValueToolTip(object sender, DevExpress.XtraEditors.TrackBarValueToolTipEventArgs e)
        {
            // The tooltip shows the track bar value, which is the limit percentage.
            e.ShowArgs.ToolTip = string.Format("Limit of {0}%", trackBarControl1.Value);
        }

        private void trackBarControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Blocks programmatic BandwidthLimit writes until the button is released.
            _bMouseCaptured = true;
        }

        private void trackBarControl1_MouseUp(object sender, MouseEventArgs e)
        {
            _bMouseCaptured = false;
        }

        /// <summary>
        /// Marks the wheel event handled so that scrolling over the control does not move the
        /// limit; the arguments are cast to DXMouseEventArgs to reach Handled.
        /// </summary>
        private void trackBarControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            //disable mousewheel to avoid accidental change
            ((e as DXMouseEventArgs)).Handled = true;
        }

        /// <summary>
        /// Repaints so that OnPaint adds the focus border; Leave repaints to remove it.
        /// </summary>
        private void CustomBandwidthSlider_Enter(object sender, EventArgs e)
        {
            _bHasFocus = true;
            Refresh();
        }

        private void CustomBandwidthSlider_Leave(object sender, EventArgs e)
        {
            _bHasFocus = false;
            Refresh();
        }
        /// <summary>
        /// Hides the inherited AccessibleName and forwards both reads and writes to the track bar.
        /// </summary>
        public new string AccessibleName
        {
            get
            {
                return trackBarControl1.AccessibleName;
            }
            set
            {
                trackBarControl1.AccessibleName = value;
            }
        }
    }
}
