using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace PriraRio
{
	/// <summary>
	/// Class for the userControl of showing a colored Wheel with items
	/// </summary>
	public partial class ColoredWheelWithItems : DevExpress.XtraEditors.XtraUserControl, IColoredWheelWithItems
	{
		#region Parameters

		/// <summary>
		/// Counter of colored items
		/// </summary>
		private int _iItemCount = 6;

		/// <summary>
		/// Number of elements of each item
		/// </summary>
		private int[] _iItemNumber;

		/// <summary>
		/// Colors of the items
		/// </summary>
		private Color[] _cItemColor;

		/// <summary>
		/// Colors of the items in disabled state
		/// </summary>
		private Color[] _cItemColorDisabled;

		/// <summary>
		/// Titles of the items
		/// </summary>
		private string[] _strItemTitle;
		
		/// <summary>
		/// Points of the series, one for each item
		/// </summary>
		private SeriesPoint[] _seriesPoints;

		/// <summary>
		/// Labels showing the color of each item
		/// </summary>
		private LabelControl[] _ControlIndicator;

		/// <summary>
		/// Labels showing the text of each item
		/// </summary>
		private Control[] _ControlText;


		/// <summary>
		/// Object serie
		/// </summary>
		private DevExpress.XtraCharts.Series _series1 = new DevExpress.XtraCharts.Series("Series1", DevExpress.XtraCharts.ViewType.Doughnut);

		/// <summary>
		/// Whether the control is enabled
		/// </summary>
		private bool _bEnabled = true;

		#endregion

		#region Constructor


		/// <summary>
		/// Basic constructor
		/// </summary>
		public ColoredWheelWithItems()
		{
			// Designer controls must exist before InitializeData fills the per-item arrays from
			// the indicator and text labels.
			InitializeComponent();
			DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

			// Every item starts at zero with a transparent colour, so the wheel and legend are
			// empty and the centre shows 0 until the data are set.
			InitializeData();
			RefreshChart();
		}

		#endregion

		#region Data


		/// <summary>
		/// Retrieve item color, i.e. color of the fragment in the wheel
		/// </summary>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public Color GetItemColor(int iIndex)
		{
			if ((iIndex >= 0) && (iIndex < _iItemCount))
			{
				return _cItemColor[iIndex];
			}
			// Valid indices run from 0 to ItemCount minus one; the same rule applies to every
			// per-item accessor.
			throw new IndexOutOfRangeException();
		}

		
		/// <summary>
		/// Retrieve the item's disabled color, i.e., the fragment's color within the wheel
		/// </summary>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public Color GetItemDisabledColor(int iIndex)
		{
			if ((iIndex >= 0) && (iIndex < _iItemCount))
			{
				return _cItemColorDisabled[iIndex];
			}
			throw new IndexOutOfRangeException();
		}

		
		/// <summary>
		/// Retrieve the number of the item, i.e. of the fragment in the wheel
		/// </summary>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public int GetItemNumber(int iIndex)
		{
			if ((iIndex >= 0) && (iIndex < _iItemCount))
			{
				return _iItemNumber[iIndex];
			}
			throw new IndexOutOfRangeException();
		}

		
		/// <summary>
		/// Retrieve item text, i.e. fragment text
		/// </summary>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public string GetItemTitle(int iIndex)
		{
			if ((iIndex >= 0) && (iIndex < _iItemCount))
			{
				return _strItemTitle[iIndex];
			}
			throw new IndexOutOfRangeException();
		}

		
		/// <summary>
		/// Set the color of the item, which corresponds to the fragment color in the wheel
		/// </summary>
		/// <param name="iIndex"></param>
		/// <param name="colorItem"></param>
		/// <param name="colorItemDisabled"></param>
		public void SetItemColor(int iIndex, Color colorItem, Color colorItemDisabled)
		{
			if ((iIndex >= 0) && (iIndex < _iItemCount))
			{
				_cItemColor[iIndex] = colorItem;
				_cItemColorDisabled[iIndex] = colorItemDisabled;

				_seriesPoints[iIndex].Color = _cItemColor[iIndex];
				
				// The legend swatch is coloured only for an item that has a title; otherwise it
				// stays transparent until SetItemTitle sets one.
				if (_ControlText[iIndex].Text != "")
				{
					_ControlIndicator[iIndex].Appearance.BackColor = _cItemColor[iIndex];
					_ControlIndicator[iIndex].AppearanceDisabled.BackColor = _cItemColorDisabled[iIndex];
				}
			}
			else
			{
				throw new IndexOutOfRangeException();
			}
		}

		/// <summary>
		/// Set the numbers of the items
		/// </summary>
		/// <param name="arrayiNumber"></param>
		public void SetItemNumbers(int[] arrayiNumber)
		{
			// A copy, so that scaling for the wheel never alters the caller's array or the stored
			// counts.
			int[] iNumbersForView = new int[arrayiNumber.Length];
			arrayiNumber.CopyTo(iNumbersForView,0);

			// Shorter arrays are accepted; items past the array length keep their previous count
			// and segment.
			if (arrayiNumber.Length <= _iItemCount)
			{
				int iSum = 0;
				foreach (int i in arrayiNumber)
				{
					iSum += i;
				}

				// Scale the numbers to percent, for the view only
				if (iSum > 100)
				{
					for (int i = 0; i < arrayiNumber.Length; i++)
					{
						// Integer percent of the sum, truncated, so the shares need not add up to
						// 100. Example: 150,150,1 sums to 301 and gives 49,49,0, so a small count
						// can vanish from the wheel. This scaling affects only the drawn segments;
						// the stored counts and the centre total keep the raw values.
						iNumbersForView[i] = (arrayiNumber[i] * 100) / iSum;
					}
				}

				for (int i = 0; i < arrayiNumber.Length; i++)
				{
					this._iItemNumber[i] = arrayiNumber[i];

					// Update the label text
					SetItemTitle(i, this._strItemTitle[i]);

					// Update the series point
					_seriesPoints[i].Values[0] = iNumbersForView[i];
				}
				// Recomputes the centre total from the stored raw counts, not from the scaled view
				// values.
				RefreshChart();
			}
			else
			{
				throw new IndexOutOfRangeException();
			}
		}


		/// <summary>
		/// Set the text of the item, i.e. the text of the fragment in the wheel
		/// </summary>
		/// <param name="iIndex"></param>
		/// <param name="strItem"></param>
		public void SetItemTitle(int iIndex, string strItem)
		{
			if ((iIndex >= 0) && (iIndex < _iItemCount))
			{
				this._strItemTitle[iIndex] = strItem;
				// An empty title hides the item from the legend, with no text and a transparent
				// swatch, while its segment still shows on the wheel.
				if (this._strItemTitle[iIndex] != "")
				{
					// The count is right-aligned in a field of five characters so that the legend
					// titles line up.
					_ControlText[iIndex].Text = string.Format("{0,5} - {1}", _iItemNumber[iIndex], _strItemTitle[iIndex]);
					_ControlIndicator[iIndex].Appearance.BackColor = _cItemColor[iIndex];
					_ControlIndicator[iIndex].AppearanceDisabled.BackColor = _cItemColorDisabled[iIndex];
                }
				else
				{
					_ControlText[iIndex].Text = "";
					_ControlIndicator[iIndex].Appearance.BackColor = System.Drawing.Color.Transparent;
					_ControlIndicator[iIndex].AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
				}
			}
			else
			{
				throw new IndexOutOfRangeException();
			}
		}


		#endregion
	}
}
