/*
 * Draws a ring of coloured segments, with a caption and two optional description lines inside it.
 * Item colours and numbers live in parallel arrays whose length is the item count. Each index also
 * owns one point of the single doughnut series, so a segment's colour and value are set through
 * its index. Changing the item count rebuilds every array and point, which drops the colours and
 * numbers set before. Numbers whose total is above 100 are scaled to percentages before they reach
 * the chart, and the labels are placed by hand from the control's size.
 */
using DevExpress.XtraCharts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraRio
{
    public partial class ColoredWheel : DevExpress.XtraEditors.XtraUserControl, IColoredWheel, IDisposable
    {
        #region *** Data Member ***
        /// <summary>
        /// Parallel per-item arrays, all of length _iItemCount and all replaced together by
        /// InitializeArrays; _seriesPoints holds the same point objects that are added to
        /// _series1.Points, so writing to them changes the chart.
        /// </summary>
        Color[] _cItemColor;
        Color[] _cItemColorDisabled;
        int[] _iItemNumber;
        DevExpress.XtraCharts.SeriesPoint[] _seriesPoints;
        #endregion

        public ColoredWheel()
        {
            // The caption is positioned first (the handler ignores its event arguments, so null is
            // passed). Then one transparent zero-valued point is made for the default count of
            // one, and only after that is the doughnut view configured and the series put into the
            // chart.
            InitializeComponent();

            labelControl_Text_SizeChanged(this, null);
            InitializeArrays(_iItemCount);
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
            InitializeData();
            RefreshChart();
        }

        #region *** Properties ***
        #region Visual Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        public Color TextColor
        {
            get { return labelControl_Text.ForeColor; }
            set { labelControl_Text.ForeColor = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        public Color DescriptionColor
        {
            get { return labelControl_Description.ForeColor; }
            set { labelControl_Description.ForeColor = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        public Color Description1Color
        {
            get { return labelControl_Description1.ForeColor; }
            set { labelControl_Description1.ForeColor = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        public override string Text
        {
            get { return labelControl_Text.Text; }
            set { labelControl_Text.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        public string Description
        {
            get { return labelControl_Description.Text; }
            set
            {
                labelControl_Description.Text = value;
                // Text that is empty or only whitespace hides the label, and the caption is laid
                // out again for it.
                labelControl_Description.Visible = (labelControl_Description.Text.Trim() == "") ? false : true;
                labelControl_Text_SizeChanged(this, null);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Browsable(true)]
        public string Description1
        {
            get { return labelControl_Description1.Text; }
            set
            {
                labelControl_Description1.Text = value;
                // Unlike Description, this setter does not lay the labels out again; this label is
                // only placed when its own size changes.
                labelControl_Description1.Visible = (labelControl_Description1.Text.Trim() == "") ? false : true;
            }
        }
        #endregion

        #region Normal Properties
        public int ItemCount
        {
            set 
            {
                // Any assignment, even of the same count, discards all colours and numbers; a
                // negative count makes the array allocation throw.
                _iItemCount = value;
                InitializeArrays(_iItemCount);
            }
            get { return _iItemCount; }
        }
        #endregion
        #endregion

        #region *** Methods ***
        public Color GetItemColor(int iIndex)
        {
            // Valid indices run from 0 to ItemCount - 1, and anything else throws; the other
            // getters and SetItemColor check the same range.
            if (iIndex < 0 || iIndex >= _iItemCount) { throw new IndexOutOfRangeException(); }

            return _cItemColor[iIndex];
        }
        public Color GetItemDisabledColor(int iIndex)
        {
            if (iIndex < 0 || iIndex >= _iItemCount) { throw new IndexOutOfRangeException(); }

            return _cItemColorDisabled[iIndex];
        }
        public int GetItemNumber(int iIndex)
        {
            if (iIndex < 0 || iIndex >= _iItemCount) { throw new IndexOutOfRangeException(); }

            return _iItemNumber[iIndex];
        }

        public void SetItemColor(int iIndex, Color colorItem, Color colorItemDisabled)
        {
            if (iIndex < 0 || iIndex >= _iItemCount) { throw new IndexOutOfRangeException(); }

            _cItemColor[iIndex] = colorItem;
            _cItemColorDisabled[iIndex] = colorItemDisabled;
            // Only the normal colour is drawn on the segment; the disabled colour is stored for
            // GetItemDisabledColor.
            _seriesPoints[iIndex].Color = colorItem;
        }

        private void InitializeArrays(int iCount)
        {
            _iItemCount = iCount;
            _cItemColor = new Color[iCount];
            _cItemColorDisabled = new Color[iCount];
            _iItemNumber = new int[iCount];
            _seriesPoints = new DevExpress.XtraCharts.SeriesPoint[iCount];

            // reset the values in _series1
            _series1.Points.Clear();
            // Each point is named by its index ("0", "1", ...), starts at value 0 and stays
            // transparent until SetItemColor gives it a colour.
            for (int i = 0; i < iCount; i++)
            {
                _seriesPoints[i] = new DevExpress.XtraCharts.SeriesPoint(i.ToString(), (double)0);
                _seriesPoints[i].Color = Color.Transparent;
                _series1.Points.Add(_seriesPoints[i]);
            }
        }

        public void SetItemNumbers(int[] arrayiNumber)
        {
            // An array longer than the item count is ignored without error; a shorter one leaves
            // the remaining items at 0.
            if (arrayiNumber.Length < 0 || arrayiNumber.Length > _iItemCount) { return; }

            // Copy padded with zeros to the item count; it holds what the chart draws, while
            // _iItemNumber keeps the raw numbers.
            int[] arrayiNumber_Past = new int[_iItemCount];
            arrayiNumber.CopyTo(arrayiNumber_Past, 0);

            // check summation
            int iSum = 0;
            foreach (int j in arrayiNumber) { iSum += j; }

            // Only totals above 100 are scaled, with integer division: {60, 80} sums to 140 and
            // becomes 42 and 57, so the drawn total can fall just below 100. Totals of 100 or less
            // reach the chart unchanged.
            if (iSum > 100)
            {
                for (int i = 0; i < arrayiNumber.Length; i++)
                {
                    arrayiNumber_Past[i] = arrayiNumber[i] * 100 / iSum;
                }
            }

            // set the value
            for (int i = 0; i < _iItemCount; i++)
            {
                _iItemNumber[i] = (i < arrayiNumber.Length) ? arrayiNumber[i] : 0;
                _seriesPoints[i].Values[0] = arrayiNumber_Past[i];
            }

            // The point values were changed in place, so the chart must reload its data to show
            // them.
            RefreshChart();
        }

        /// <summary>
        /// Hides the base Enabled: the control itself is left as it is, only the chart and the
        /// three labels follow the flag, and the getter reports the flag rather than the base
        /// state.
        /// </summary>
        public bool Enabled
        {
            set
            {
                _bEnabled = value;
                UpdateEnabledStatus();
            }
            get
            {
                return _bEnabled;
            }
        }
        #endregion

        #region *** Event Handler ***
        private void labelControl_Text_SizeChanged(object sender, EventArgs e)
        {
            // align Text, and Description
            if (!labelControl_Description.Visible)
            {
                // Without a description the caption is centred: in a control 200 wide, a label 60
                // wide starts at x = 70.
                labelControl_Text.Location = new Point(this.Width / 2 - labelControl_Text.Width / 2, this.Height / 2 - labelControl_Text.Height / 2);
            }
            else
            {
                // With a description, the caption's right edge sits on the centre line and the
                // description starts there, so the same label starts at x = 40 and the description
                // at x = 100; both are centred vertically.
                labelControl_Text.Location = new Point(this.Width / 2 - labelControl_Text.Width, this.Height / 2 - labelControl_Text.Height / 2);
                labelControl_Description.Location = new Point(this.Width / 2, this.Height / 2 - labelControl_Description.Height / 2);
            }
        }
        /// <summary>
        /// Centres the second description horizontally and puts it 3 pixels below the caption's
        /// bottom edge, read from the caption's current position; it does not move when only the
        /// caption moves.
        /// </summary>
        private void labelControl_Description1_SizeChanged(object sender, EventArgs e)
        {
            // align Text, and Description
            labelControl_Description1.Location = new Point(this.Width / 2 - labelControl_Description1.Width / 2, labelControl_Text.Location.Y + labelControl_Text.Height + 3);
        }
        #endregion
    }
}
