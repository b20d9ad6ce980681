/*
 * Hosts one notification row: a colored SVG indicator, a wrapping caption, an optional checkbox,
 * and either one wide button or a pair of buttons, chosen by the length of ButtonTextArray. The
 * visual setters and both click handlers first ask Frozen, so after Freeze(ms) their work is
 * dropped until that time has passed. Button clicks raise eventButtonClicked with Data as payload,
 * while ButtonClicked marks which side fired. Checkbox changes raise eventCheckChanged only when
 * the Checked setter did not cause them. NotificationInfoType reports the current layout as flags
 * derived from the actual button and checkbox visibility.
 */
using DevExpress.Utils.Svg;
using KillerTypes;
using KillerUtils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraRio
{
    public partial class ActionItemControl : DevExpress.XtraEditors.XtraUserControl, IActionItemControl, INotificationActionInfo
    {
        #region Constructors

        public ActionItemControl()
        {
            InitializeComponent();
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
            // _bCheckboxVisible is false here, so the checkbox starts hidden and the label and
            // indicator get the single-row layout before any caller sets CheckBoxText.
            UpdateCheckBoxVisibility(_bCheckboxVisible);

            // Timing issue seems to cause broken layout of disabled caption font size - so make certain we update its screen appearance.
            labelControl_Text.Visible = false;
            labelControl_Text.Visible = true;
        }
        #endregion

        #region Other

        /// <summary>
        /// Set only around the Checked setter's assignment, so checkEdit1_CheckedChanged can tell a
        /// programmatic change from a user click.
        /// </summary>
        bool _bUpdating;

        DateTime _dtFreezeTime;
        int _iFreezeMilliseconds;
        /// <summary>
        /// True while fewer than _iFreezeMilliseconds have passed since Freeze; zero or a negative
        /// duration never freezes. Example: after Freeze(500) at time t, a setter at t+200 ms is
        /// ignored and one at t+600 ms applies. Ignored assignments are dropped, not queued.
        /// </summary>
        bool Frozen()
        {
            bool bFrozen = false;

            if (_iFreezeMilliseconds > 0)
                bFrozen = (DateTime.Now - _dtFreezeTime).TotalMilliseconds < _iFreezeMilliseconds;

            return bFrozen;
        }
        #endregion
        #region Color Image

        public System.Drawing.Color ColorIndicator
        {
            get { return pictureEdit_Indicator.BackColor; }
            set
            {
                if (!Frozen())
                    pictureEdit_Indicator.BackColor = value;
            }
        }
        #endregion
        #region Image Indicator
        public SvgImage ImageIndicator
        {
            get { return pictureEdit_Indicator.SvgImage; }
            set
            {
                if (!Frozen())
                {
                    // Clearing first means the editor receives two assignments even when value is
                    // the image already shown.
                    pictureEdit_Indicator.SvgImage = null;
                    pictureEdit_Indicator.SvgImage = value;
                }
            }
        }
        #endregion
        #region Check Box Checked
        public bool Checked
        {
            get { return checkEdit1.Checked; }
            set
            {
                if (!Frozen())
                {
                    // While _bUpdating is true the CheckedChanged handler raises no
                    // eventCheckChanged, though it still updates simpleButton1.Enabled.
                    _bUpdating = true;
                    checkEdit1.Checked = value;
                    _bUpdating = false;
                }
            }
        }
        /// <summary>
        /// Hides, rather than overrides, the control's own Enabled, so the user control and its
        /// checkbox stay enabled and only the three buttons change. The getter reports
        /// simpleButton1 alone, and checkEdit1_CheckedChanged can later change simpleButton1
        /// independently of this value.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        public bool Enabled
        {
            get { return simpleButton1.Enabled; }
            set
            {
                if (!Frozen())
                {
                    simpleButton1.Enabled = value;
                    simpleButton2_1.Enabled = value;
                    simpleButton2_2.Enabled = value;

                }
            }
        }
        #endregion
        #region Text
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        public override string Text
        {
            get { return labelControl_Text.Text; }
            set
            {
                if (!Frozen())
                    labelControl_Text.Text = value;
            }
        }
        public string CheckBoxText
        {
            get { return checkEdit1.Text; }
            set
            {
                if (!Frozen())
                {
                    checkEdit1.Text = value;
                    // A non-empty caption shows the checkbox and an empty one hides it, which also
                    // re-splits the label height in UpdateCheckBoxVisibility.
                    CheckboxVisible = checkEdit1.Text != "";
                }
            }
        }
        #endregion
        #region Button Text Array / Visibility

        /// <summary>
        /// Length 1 fills the single wide button, length 2 fills the pair in order, an empty array
        /// blanks all three, and longer arrays change no text. Texts of the unused layout are left
        /// as they were, since visibility hides them. The array must not be null because its Length
        /// is read first.
        /// </summary>
        private void UpdateButtonText()
        {
            if (_strButtonTextArray.Length > 0)
            {
                if (_strButtonTextArray.Length == 1)
                {
                    simpleButton1.Text = _strButtonTextArray[0];
                }

                if (_strButtonTextArray.Length == 2)
                {
                    simpleButton2_1.Text = _strButtonTextArray[0];
                    simpleButton2_2.Text = _strButtonTextArray[1];
                }
            }
            else
            {
                simpleButton1.Text = "";
                simpleButton2_1.Text = "";
                simpleButton2_2.Text = "";
            }
        }
        private void UpdateButtonVisibility()
        {
            // This logic determines whether there is 1 or 2 buttons horizontally spanning the control.
            // It's based on the text being not blank.

            bool bTwoButtons = (_strButtonTextArray.Length == 2) && (simpleButton2_1.Text != "");

            // A single text hides the pair and two texts hide the single button; any length other
            // than one or two hides all three.
            simpleButton1.Visible = (_strButtonTextArray.Length == 1) && (simpleButton1.Text != "");
            simpleButton2_1.Visible = bTwoButtons;
            simpleButton2_2.Visible = (_strButtonTextArray.Length == 2) && (simpleButton2_2.Text != "");

            // Stretch out the label and checkbox area as needed.
            if (bTwoButtons)
            {
                // The label and checkbox stretch up to the leftmost visible button. Example: a
                // label at X 40 and simpleButton2_1 at X 300 give a width of 260.
                labelControl_Text.Width = simpleButton2_1.Location.X - labelControl_Text.Location.X;
                checkEdit1.Width = simpleButton2_1.Location.X - checkEdit1.Location.X;
            }
            else
            {
                // Also taken when no button is visible, so the area still stops at simpleButton1's
                // position.
                labelControl_Text.Width = simpleButton1.Location.X - labelControl_Text.Location.X;
                checkEdit1.Width = simpleButton1.Location.X - checkEdit1.Location.X;
            }
        }
        public string[] ButtonTextArray
        {
            get { return _strButtonTextArray; }
            set
            {
                if (!Frozen())
                {
                    _strButtonTextArray = value;

                    // Text must be set before visibility, because UpdateButtonVisibility tests the
                    // button texts that UpdateButtonText has just written.
                    UpdateButtonText();
                    UpdateButtonVisibility();
                }
            }
        }
        #endregion
        #region Action IDs

        public int[] ActionIDArray
        {
            get;
            set;
        }
        #endregion
        #region Button Visibile

        private string[] _strButtonTextArray;
        private bool[] _bButtonVisibleArray;

        public bool[] ButtonVisible
        {
            get
            {
                // This is rebuilt from the actual button visibility on every read and stored back;
                // NotificationInfoType counts the buttons through it.
                int iButtonCount = (simpleButton1.Visible == true ? 1 : 0)
                                + (simpleButton2_1.Visible == true ? 1 : 0)
                                + (simpleButton2_2.Visible == true ? 1 : 0);

                // Example: only simpleButton1 visible gives {true}, and the pair visible gives
                // {true, true}. No visible button gives an empty array, and three visible buttons
                // give three false entries.
                _bButtonVisibleArray = new bool[iButtonCount];

                if (iButtonCount == 1)
                {
                    _bButtonVisibleArray[0] = simpleButton1.Visible || simpleButton2_1.Visible || simpleButton2_2.Visible;
                }
                if (iButtonCount == 2)
                {
                    _bButtonVisibleArray[0] = simpleButton2_1.Visible;
                    _bButtonVisibleArray[1] = simpleButton2_2.Visible;
                }
                return _bButtonVisibleArray;
            }
            set
            {
                if (!Frozen())
                {
                    // Length 1 drives simpleButton1 and hides the pair, length 2 drives the pair
                    // and hides simpleButton1, and any other length hides all three. Label and
                    // checkbox widths are not recalculated here, and a null array throws.
                    _bButtonVisibleArray = value;

                    if (_bButtonVisibleArray.Length == 1)
                    {
                        simpleButton1.Visible = _bButtonVisibleArray[0];
                    }
                    else
                    {
                        simpleButton1.Visible = false;
                    }
                    if (_bButtonVisibleArray.Length == 2)
                    {
                        simpleButton2_1.Visible = _bButtonVisibleArray[0];
                        simpleButton2_2.Visible = _bButtonVisibleArray[1];
                    }
                    else
                    {
                        simpleButton2_1.Visible = false;
                        simpleButton2_2.Visible = false;
                    }
                }
            }
        }
        #endregion
        #region Behaviour

        /// <summary>
        /// Starts a new freeze window from now and replaces any running one, so Freeze(0) ends
        /// freezing at once.
        /// </summary>
        public void Freeze(int iMilliseconds)
        {
            _iFreezeMilliseconds = iMilliseconds;
            _dtFreezeTime = System.DateTime.Now;
        }
        #endregion

        #region Checkbox Visibility
        /// <summary>
        /// Holds the requested checkbox state; the CheckboxVisible getter returns this field rather
        /// than checkEdit1.Visible.
        /// </summary>
        private bool _bCheckboxVisible = false;

        public bool CheckboxVisible
        {
            get { return _bCheckboxVisible; }
            set
            {
                if (!Frozen())
                {
                    UpdateCheckBoxVisibility(value);
                }
            }
        }
        #endregion

        #region Data
        public object Data { get; set; }
        #endregion
        #region NotificationInfoType

        public NotificationActionInfoType NotificationInfoType
        {
            get
            {
                // String is always present; at most one button flag and the checkbox flag are ORed
                // in. Example: two visible buttons with the checkbox shown give String | TwoButton
                // | Checkbox, while zero or three visible buttons add no button flag.
                NotificationActionInfoType eType = NotificationActionInfoType.String;

                int iButtonCount = ButtonVisible.Length;
                if (iButtonCount == 2)
                {
                    eType |= NotificationActionInfoType.TwoButton;
                }
                else if (iButtonCount == 1)
                {
                    eType |= NotificationActionInfoType.OneButton;
                }
                if (CheckboxVisible)
                {
                    eType |= NotificationActionInfoType.Checkbox;
                }

                return eType;
            }
        }
        #endregion
        #region DismissPictureBox

        /// <summary>
        /// Always null here, and DismissClicked likewise always reports false: this control has no
        /// dismiss element.
        /// </summary>
        public PictureBox DismissPictureBox
        {
            get { return null; }
        }
        #endregion
        #region Button Clicked
        /// <summary>
        /// Index 0 is true only while eventButtonClicked runs for simpleButton1 or simpleButton2_1,
        /// which share simpleButton1_Click. Index 1 is true only while it runs for simpleButton2_2.
        /// Handlers read it through ButtonClicked to tell which button fired.
        /// </summary>
        private bool[] _bButtonClickedArray = new bool[2];

        public bool DismissClicked
        {
            get { return false; }
        }

        public bool[] ButtonClicked
        {
            // Returns the field itself, not a copy, so callers see the live flags.
            get { return _bButtonClickedArray; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Both events pass Data as their argument and this control as sender.
        /// </summary>
        public event EventHandler<DataEventArgs<Object>> eventButtonClicked;
        public event EventHandler<DataEventArgs<Object>> eventCheckChanged;
        #endregion
        #region Update / Event

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A click during a freeze is ignored entirely: no flag is set and no event is raised.
            if (!Frozen())
            {
                _bButtonClickedArray[0] = true;
                if (eventButtonClicked != null)
                {
                    eventButtonClicked(this, new DataEventArgs<Object>(Data));
                }
                _bButtonClickedArray[0] = false;
            }

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (!Frozen())
            {
                _bButtonClickedArray[1] = true;
                if (eventButtonClicked != null)
                {
                    eventButtonClicked(this, new DataEventArgs<Object>(Data));
                }
                _bButtonClickedArray[1] = false;
            }
        }
        /// <summary>
        /// Example with Height 60, label Y 0 and a 24-pixel-high indicator: with the checkbox the
        /// label gets 30 and the indicator Y becomes 0 + 15 - 12 = 3. Without it the label gets 60
        /// and Y becomes 30 - 12 = 18. Integer division rounds down.
        /// </summary>
        private void UpdateCheckBoxVisibility(bool bCheckboxVisible)
        {
            // Make note of the visibility state
            _bCheckboxVisible = bCheckboxVisible;

            checkEdit1.Visible = _bCheckboxVisible;

            // Centre the indicator vertically against the label.
            if (checkEdit1.Visible)
            {
                labelControl_Text.Height = this.Height / 2;
                pictureEdit_Indicator.Location = new Point(pictureEdit_Indicator.Location.X, labelControl_Text.Location.Y + (labelControl_Text.Height / 2) - (pictureEdit_Indicator.Height/2));
            }
            else
            {
                labelControl_Text.Height = this.Height;
                pictureEdit_Indicator.Location = new Point(pictureEdit_Indicator.Location.X, labelControl_Text.Location.Y + (labelControl_Text.Height / 2) - (pictureEdit_Indicator.Height/2));
            }

        }
        /// <summary>
        /// Runs for user and programmatic changes alike and has no freeze check; only the event
        /// depends on _bUpdating. Unticking re-enables simpleButton1 whatever Enabled last set, and
        /// the pair of buttons is unaffected.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (!_bUpdating)
            {
                if (eventCheckChanged != null)
                {
                    eventCheckChanged(this, new DataEventArgs<Object>(Data));
                }
            }

            // Disable 1 button if check box is ticked.
            simpleButton1.Enabled = !(checkEdit1.Checked);
        }
        #endregion

        /// <summary>
        /// Explicit interface member that forwards to Control.Show, making the control visible.
        /// </summary>
        void INotificationActionInfo.Show()
        {
            base.Show();
        }

    }
}
