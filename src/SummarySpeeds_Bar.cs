/*
 * Shows up to three horizontal bars stacked in a table, each reachable by index or by ID.
 * EnableDisplay chooses how many top rows are visible, splits the row heights evenly among them
 * and resizes the control. PreferredWidth and Count follow that choice. The ID-based UpdateSpeeds
 * routes each value pair to the bar whose ID matches.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraEditors;
using System.Linq;

namespace PriraRio
{
    public partial class SummarySpeeds_Bar : DevExpress.XtraEditors.XtraUserControl, ISummarySpeeds
    {
        public SummarySpeeds_Bar()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            // The array order sets both the row order, with index 0 as the top row, and the ID
            // lookup order.
            _arrraySpeedControl[0] = speedControl_Bar1;
            _arrraySpeedControl[1] = speedControl_Bar2;
            _arrraySpeedControl[2] = speedControl_Bar3;
        }

        const int _iMaxSpeedControls = 3;

        /// <summary>
        /// Starts at the full count, so calling EnableDisplay(3) on a new control changes nothing.
        /// </summary>
        int _NumberEnabled = _iMaxSpeedControls;
        ISpeedControlInfo[] _arrraySpeedControl = new ISpeedControlInfo[_iMaxSpeedControls];

        public void UpdateSpeeds(long lSpeedUpload, long lSpeedDownload)
        {
        }

        public ISpeedControlInfo DownloadSpeedControlInfo { get; }
        public ISpeedControlInfo UploadSpeedControlInfo { get; }

        public void EnableDisplay(int iNumberToEnable)
        {
            // Clamped to the range 0 to 3. Example: 2 gives two rows of 100 / 2 = 50 percent, a
            // third row of 0, and a height of two bar heights plus 10. A value of 3 gives 33
            // percent rows by integer division. A value of 0 hides every bar and leaves only the
            // 10 pixel margin.
            iNumberToEnable = Math.Max(0, iNumberToEnable);
            iNumberToEnable = Math.Min(_arrraySpeedControl.Count(), iNumberToEnable);

            if (_NumberEnabled != iNumberToEnable)
            {
                // Read before the changes below lay the table out again, which cuts Bar1 to its row.
                int iBarHeight = speedControl_Bar1.Height;
                _NumberEnabled = iNumberToEnable;

                if (_NumberEnabled > _arrraySpeedControl.Count()) _NumberEnabled = _arrraySpeedControl.Count();

                for (int i = 0; i < _arrraySpeedControl.Count(); ++i)
                {
                    _arrraySpeedControl[i].Visible = i < _NumberEnabled;
                }

                for (int i = 0; i < tableLayoutPanel1.RowCount; ++i)
                {
                    if (i < _NumberEnabled)
                    {
                        tableLayoutPanel1.RowStyles[i].Height = 100 / _NumberEnabled;
                    }
                    else
                    {
                        tableLayoutPanel1.RowStyles[i].Height = 0;
                    }
                }

                tableLayoutPanel1.Height = iBarHeight * _NumberEnabled + 10;

                Height = iBarHeight * _NumberEnabled + 10;
            }
        }

        /// <summary>
        /// Right edge of the last enabled bar, or 0 when none are enabled.
        /// </summary>
        public int PreferredWidth => _NumberEnabled > 0 ? _arrraySpeedControl[_NumberEnabled - 1].Location.X + _arrraySpeedControl[_NumberEnabled - 1].Size.Width : 0;

        public ISpeedControlInfo this[int iIndex]
        {
            get
            {
                // Bounds are checked against all three bars, so hidden bars are reachable too.
                if (iIndex < 0 || iIndex >= _arrraySpeedControl.Count()) throw new IndexOutOfRangeException();

                return _arrraySpeedControl[iIndex];
            }
        }

        public int Count => _NumberEnabled;

        public int MaxNumberCanDisplay => _iMaxSpeedControls;

        /// <summary>
        /// Returns the first bar in array order whose ID matches, or null if none does.
        /// InitializeComponent gives all three bars ID 0, so ID 0 resolves to the top bar until the
        /// IDs are changed.
        /// </summary>
        private ISpeedControlInfo GetISpeedControlInfoFromID(int iID)
        {
            ISpeedControlInfo iSpeedControlInfo = null;

            foreach (ISpeedControlInfo iSpeedControlInfoTemp in _arrraySpeedControl)
            {
                if (iSpeedControlInfoTemp.ID == iID)
                {
                    iSpeedControlInfo = iSpeedControlInfoTemp;
                    break;
                }
            }

            return iSpeedControlInfo;
        }

        public void UpdateSpeeds(int[] arrayIDs, long[] arraySpeedValuesUpload, long[] arraySpeedValuesDownload)
        {
            // The count is capped by the download array alone, so arrayIDs and
            // arraySpeedValuesUpload must be at least as long. Values whose ID matches no bar are
            // dropped.
            int iNumberToUpdate = Math.Min(_arrraySpeedControl.Count(), arraySpeedValuesDownload.Count());

            ISpeedControlInfo iSpeedControlInfo = null;

            for (int i = 0; i < iNumberToUpdate; ++i)
            {
                iSpeedControlInfo = GetISpeedControlInfoFromID(arrayIDs[i]);
                if (iSpeedControlInfo != null)
                {
                    iSpeedControlInfo.CurrentValueUp = arraySpeedValuesUpload[i];
                    iSpeedControlInfo.CurrentValueDown = arraySpeedValuesDownload[i];
                }
            }
        }
    }
}
