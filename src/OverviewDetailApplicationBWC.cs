/*
 * Shows one application as a row with an icon, name, category, priority drop-down, pin and block
 * buttons and upload and download bandwidth sliders, and exposes them as properties plus the
 * ValuesChanged, Block and Pin events. User edits of the priority, block, pin or a slider limit go
 * out through those events, while the owner's property setters raise _bUpdating so the priority,
 * block and pin handlers stay quiet. Summary mode takes the block button and both sliders out of
 * Controls and shrinks the width to the right edge of the name label; detail mode puts them back
 * at a fixed width. ImagePath loads the icon from disk and scales it down when it is larger than
 * the picture box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using KillerTypes;
using DevExpress.Utils;

namespace PriraRio
{
	public partial class OverviewDetailApplicationBWC : XtraUserControl, IAppBandwidthSettings, IDisposable
	{
		//--------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------
		public OverviewDetailApplicationBWC()
		{
			// This must run first, because every later line in the constructor reads controls that
			// InitializeComponent creates.
			InitializeComponent();

			// Description: When the overview goes into summary mode, we need to show only the pin, dropdown and application name. The below lines
			//				set the application name label as the "right border" of the element that needs to be visible in the summary - meaning
			//				the width of this element is set to the width of its stored text inside a summary.
			DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

			// UpdateWidth measures this label and ends the control at its right edge, so the pin,
			// priority box and icon placed left of it stay visible in summary mode.
			_controlRightMostVisibleInSummary = this.LabelApplicationName;
			// The block button and both sliders are removed from Controls in summary mode and
			// added back in detail mode; the priority box, pin, label and icon are never listed.
			_listControlsNotShownInSummary.Add(this.buttonBlock);
			_listControlsNotShownInSummary.Add(this.bandwidthSliderDown);
			_listControlsNotShownInSummary.Add(this.bandwidthSliderUp);

			// Both sliders share one handler, so a limit change in either direction raises the
			// same ValuesChanged event with no hint of which slider moved.
			bandwidthSliderUp.BandwidthLimitChanged += new EventHandler<DataEventArgs<int>>(bandwidthSlider_BandwidthLimitChanged);
			bandwidthSliderDown.BandwidthLimitChanged += new EventHandler<DataEventArgs<int>>(bandwidthSlider_BandwidthLimitChanged);

			// Priority changes are passed on only when they come from the user; the Priority
			// setter raises _bUpdating to keep this handler quiet.
			this.comboBoxPriority.EditValueChanged += new EventHandler(comboBoxPriority_EditValueChanged);

			// The block and pin handlers swap the button image on every change but raise Block or
			// Pin only outside _bUpdating.
			buttonBlock.CheckedChanged += new EventHandler<DataEventArgs<bool>>(buttonBlock_CheckedChanged);

			buttonPin.CheckedChanged += new EventHandler<DataEventArgs<bool>>(buttonPin_CheckedChanged);

			//--------------------------------------------------------------------------------

			this.LabelApplicationName.ToolTipController = ToolTipController.DefaultController;

			// DefaultController is a static shared instance, so the SuperTip type and the 500
			// pixel width apply to every control that uses it, not just this label.
			this.LabelApplicationName.ToolTipController.ToolTipType = ToolTipType.SuperTip;
			this.LabelApplicationName.ToolTipController.SuperTipMaxWidth = 500;
		}

		//--------------------------------------------------------------------------------
		public new void Dispose()
		{
			// The class declares IDisposable again, so calls through that interface land on this
			// method rather than on the hidden Control.Dispose.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		//--------------------------------------------------------------------------------
		protected override void Dispose(bool bDisposing)
		{
			if (bDisposing)
			{
				// The displayed icon is disposed here whatever its source, so an image handed to
				// the Image property becomes owned by this control and must not be used after
				// disposal.
				if (pictureBoxApplication.Image != null)
				{
					pictureBoxApplication.Image.Dispose();
					pictureBoxApplication.Image = null;
				}

				if (components != null)
				{
					components.Dispose();
				}

				// The base call sits inside the bDisposing branch, so it runs only on this
				// explicit path.
				base.Dispose(bDisposing);
			}
		}

		//--------------------------------------------------------------------------------
		private void UpdateWidth()
		{
			// Width only shrinks in summary mode; SummaryView restores the detailed width when
			// summary mode ends.
			if (_bSummaryView)
			{
				// CalcBestSize gives the width the current text needs, so the label is shrunk or
				// grown to fit the name exactly.
				Size newSize = _controlRightMostVisibleInSummary.CalcBestSize();
				_controlRightMostVisibleInSummary.Width = newSize.Width;
				// For example, a label at X = 60 whose best width is 120 gives a control width of
				// 180.
				this.Width = _controlRightMostVisibleInSummary.Location.X + _controlRightMostVisibleInSummary.Width;
				this.Update();
			}
		}
		//--------------------------------------------------------------------------------
		private void comboBoxPriority_EditValueChanged(object sender, EventArgs e)
		{
			// ValuesChanged carries null arguments; listeners read the new values back through the
			// properties.
			if (!this._bUpdating && this.ValuesChanged != null)
			{
				this.ValuesChanged(this, null);
			}
		}
		//--------------------------------------------------------------------------------
		private void buttonBlock_CheckedChanged(object sender, DataEventArgs<bool> bChecked)
		{
			// The block image follows the checked state on every change, including changes made
			// through the Blocked setter.
			if (bChecked.Value)
			{
				buttonBlock.Image = PriraRio.Properties.Resources.Block_sel;
			}
			else
			{
				buttonBlock.Image = PriraRio.Properties.Resources.Block;
			}

			if (!this._bUpdating && this.Block != null)
			{
				// The incoming argument is forwarded unchanged, so listeners get the same checked
				// value that the button reported.
				this.Block(this, bChecked);
			}
		}
		//--------------------------------------------------------------------------------
		private void buttonPin_CheckedChanged(object sender, DataEventArgs<bool> bChecked)
		{
			if (bChecked.Value)
			{
				// The pin image tracks the checked state the same way as the block button.
				buttonPin.Image = PriraRio.Properties.Resources.Pin_sel;
			}
			else
			{
				buttonPin.Image = PriraRio.Properties.Resources.Pin;
			}

			if (!this._bUpdating && this.Pin != null)
			{
				// Unlike Block, this builds a new argument from buttonPin.Checked instead of
				// reusing the argument that came in.
				this.Pin(this, new DataEventArgs<bool>(buttonPin.Checked));
			}
		}
		//--------------------------------------------------------------------------------
		void bandwidthSlider_BandwidthLimitChanged(object sender, DataEventArgs<int> e)
		{
			// This path does not look at _bUpdating, so a limit set through BandwidthLimitUp or
			// BandwidthLimitDown raises ValuesChanged too if the slider fires its event for it.
			if (this.ValuesChanged != null)
			{
				this.ValuesChanged(this, null);
			}
		}
		//--------------------------------------------------------------------------------
		#region Properties
		public override string Text
		{
			get { return this.LabelApplicationName.Text; }
			set
			{
				this.LabelApplicationName.Text = value;
				// Re-measuring here keeps the summary width matched to the new name; in detail
				// mode UpdateWidth leaves the width alone.
				UpdateWidth();
			}
		}
		//--------------------------------------------------------------------------------
		public string ToolTip
		{
			get { return this.LabelApplicationName.ToolTip; }
			set { this.LabelApplicationName.ToolTip = value; }
		}
		//--------------------------------------------------------------------------------
		public System.Drawing.Image Image
		{
			get { return this.pictureBoxApplication.Image; }
			set
			{
				this.pictureBoxApplication.Image = value;
				// Clearing the path means ImagePath no longer reports a file once an image has
				// been set directly.
				_strImagePath = "";
			}
		}
		//--------------------------------------------------------------------------------
		public static System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
		{
			// The whole source is drawn into a width by height rectangle, so the aspect ratio is
			// not kept; a 64 by 32 icon drawn into a 32 by 32 box comes out squashed.
			System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(0, 0, width, height);
			System.Drawing.Bitmap destImage = new System.Drawing.Bitmap(width, height);

			// Copying the source DPI means the new bitmap does not fall back to the default
			// resolution.
			destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

			using (Graphics graphics = Graphics.FromImage(destImage))
			{
				// SourceCopy writes source pixels, alpha included, instead of blending them over
				// the transparent new bitmap.
				graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
				graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

				graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
			}

			// The caller owns the returned bitmap and must dispose it.
			return destImage;
		}
		//--------------------------------------------------------------------------------
		public string ImagePath
		{
			get { return _strImagePath; }
			set
			{
				this._strImagePath = value;
				try
				{
					// An empty path only stores the value and keeps the current image.
					if (this._strImagePath != "")
					{
						// Image.FromFile keeps the file locked for as long as the image lives, so in
						// the resize branch it is disposed once the copy is made. The image shown
						// before is disposed once replaced, as Dispose does.
						System.Drawing.Image imageToDisplay = System.Drawing.Image.FromFile(this._strImagePath);
						// The old image is held so it can be disposed after the new one is shown,
						// never while the picture box still draws it.
						System.Drawing.Image imagePrevious = this.pictureBoxApplication.Image;

						//	Resize if the Width or Height is bigger than out pictureBox
						if (imageToDisplay.Width > this.pictureBoxApplication.Width || imageToDisplay.Height > this.pictureBoxApplication.Height)
						{
							// After resizing, the bitmap matches the box size exactly, so Zoom
							// shows it in full.
							this.pictureBoxApplication.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
							this.pictureBoxApplication.Image = ResizeImage(imageToDisplay, this.pictureBoxApplication.Width, this.pictureBoxApplication.Height);
							imageToDisplay.Dispose();
						}
						else
						{
							// Images that fit are shown at their own size, centred, without
							// scaling.
							this.pictureBoxApplication.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
							this.pictureBoxApplication.Image = imageToDisplay;
						}
						if (imagePrevious != null)
							imagePrevious.Dispose();
					}
				}
				catch (System.Exception)
				{
				}
			}
		}
		//--------------------------------------------------------------------------------
		public int Priority
		{
			// The value is the leading number of the combo text: "3 High" gives 3, "7" gives 7,
			// and null or empty text gives -1 (not set).
			get
			{
				int iReturn = _iPriority_NotSet;
				if (comboBoxPriority != null && comboBoxPriority.EditValue != null)
				{
					string strValue = comboBoxPriority.EditValue.ToString();
					if (strValue != "")
					{
						int nIndexOfSpace = strValue.IndexOf(' ');
						if (nIndexOfSpace != -1)
						{
							strValue = strValue.Substring(0, nIndexOfSpace);
						}

						// If the text does not start with a number, TryParse stores 0 in iReturn,
						// so unreadable text reads as priority 0 rather than -1.
						int.TryParse(strValue, out iReturn);
					}
				}

				return iReturn;
			}
			set
			{
				// While the drop-down is open, outside updates are dropped so they cannot
				// overwrite the choice the user is making.
				if (!this._bPriorityComboBoxOpen)
				{
					this._bUpdating = true;

					// Only -1 to 10 is accepted; any other value is ignored and the combo keeps
					// its current entry.
					if (value <= _iMax_Priority && value >= _iMin_Priority)
					{
						if (value == _iPriority_NotSet)
						{
							this.comboBoxPriority.EditValue = "";
						}
						else
						{
							// An int is stored here, and the getter reads it back through
							// ToString, so 5 is returned as 5.
							this.comboBoxPriority.EditValue = value;
						}
					}

					this._bUpdating = false;
				}
			}
		}
		//--------------------------------------------------------------------------------
		public int BandwidthLimitUp
		{
			get { return this.bandwidthSliderUp.BandwidthLimit; }
			set { this.bandwidthSliderUp.BandwidthLimit = value; }
		}
		//--------------------------------------------------------------------------------
		public int BandwidthLimitDown
		{
			get { return this.bandwidthSliderDown.BandwidthLimit; }
			set { this.bandwidthSliderDown.BandwidthLimit = value; }
		}
		//--------------------------------------------------------------------------------
		public long CurrentBandwidthUsageUp
		{
			get { return this.bandwidthSliderUp.CurrentBandwidthUsage; }
			set { this.bandwidthSliderUp.CurrentBandwidthUsage = value; }
		}
		//--------------------------------------------------------------------------------
		public long CurrentBandwidthUsageDown
		{
			get { return this.bandwidthSliderDown.CurrentBandwidthUsage; }
			set { this.bandwidthSliderDown.CurrentBandwidthUsage = value; }
		}
		//--------------------------------------------------------------------------------
		public long MaxBandwidthUsageUp
		{
			get { return this.bandwidthSliderUp.Max_Bandwidth; }
			set { this.bandwidthSliderUp.Max_Bandwidth = value; }
		}
		//--------------------------------------------------------------------------------
		public long MaxBandwidthUsageDown
		{
			get { return this.bandwidthSliderDown.Max_Bandwidth; }
			set { this.bandwidthSliderDown.Max_Bandwidth = value; }
		}
		//--------------------------------------------------------------------------------
		public int ScaleFactorForTextDisplayUp
		{
			get { return this.bandwidthSliderUp.ScaleFactorForTextDisplay; }
			set { this.bandwidthSliderUp.ScaleFactorForTextDisplay = value; }
		}
		//--------------------------------------------------------------------------------
		public int ScaleFactorForTextDisplayDown
		{
			get { return this.bandwidthSliderDown.ScaleFactorForTextDisplay; }
			set { this.bandwidthSliderDown.ScaleFactorForTextDisplay = value; }
		}
		//--------------------------------------------------------------------------------
		public int Min_BandwidthLimitUp
		{
			get { return this.bandwidthSliderUp.Min_BandwidthLimit; }
		}
		//--------------------------------------------------------------------------------
		public int Max_BandwidthLimitUp
		{
			get { return this.bandwidthSliderUp.Max_BandwidthLimit; }
		}
		//--------------------------------------------------------------------------------
		public int Min_BandwidthLimitDown
		{
			get { return this.bandwidthSliderDown.Min_BandwidthLimit; }
		}
		//--------------------------------------------------------------------------------
		public int Max_BandwidthLimitDown
		{
			get { return this.bandwidthSliderDown.Max_BandwidthLimit; }
		}
		//--------------------------------------------------------------------------------
		public bool Blocked
		{
			get { return this.buttonBlock.Checked; }
			set
			{
				// _bUpdating keeps buttonBlock_CheckedChanged from raising Block when the owner
				// sets the state.
				this._bUpdating = true;
				this.buttonBlock.Checked = value;
				this._bUpdating = false;
			}
		}
		//--------------------------------------------------------------------------------
		public bool Pinned
		{
			get { return this.buttonPin.Checked; }
			set
			{
				// As with Blocked, the flag stops the Pin event for changes made in code.
				this._bUpdating = true;
				this.buttonPin.Checked = value;
				this._bUpdating = false;
			}
		}
		//--------------------------------------------------------------------------------
		public bool SummaryView
		{
			get { return this._bSummaryView; }
			set
			{
				// Applying ReadOnly again first restores the visibility of the block button,
				// priority box and sliders before the layout switch.
				this.ReadOnly = this._bReadOnly;
				// The flag must be set before UpdateWidth runs, because UpdateWidth does nothing
				// unless summary mode is on.
				this._bSummaryView = value;

				if (this._bSummaryView)
				{
					this.UpdateWidth();
				}
				else
				{
					// Detail mode always returns to the fixed width in _widthDetailedView,
					// whatever width the control had before summary mode.
					this.Width = _widthDetailedView;
				}

				// Description: In summary mode, make sure to turn off the visibility of all controls, sliders and buttons that are not required. In detailed
				//				view, we want to show everything again, hence the Add calls.
				foreach (Control control in this._listControlsNotShownInSummary)
				{
					if (this._bSummaryView)
					{
						this.Controls.Remove(control);
					}
					else
					{
						// The Contains check stops a control from being added twice when detail
						// mode is set while already in detail mode.
						if (!this.Controls.Contains(control))
						{
							this.Controls.Add(control);
						}
					}
				}
			}
		}
		//--------------------------------------------------------------------------------
		public bool BandwidthLimitsUserModifiable
		{
			// Read-only mode overrides the stored flag, so the getter reports false whenever
			// _bReadOnly is set.
			get { return !_bReadOnly && this._bBandwidthLimitsUserModifiable; }
			set
			{
				// The value is stored even in read-only mode, but it is applied to the controls
				// only when this setter runs while not read-only; the ReadOnly setter later sets
				// visibility from _bReadOnly alone.
				this._bBandwidthLimitsUserModifiable = value;
				if (!_bReadOnly)
				{
					this.bandwidthSliderDown.SliderVisible = this._bBandwidthLimitsUserModifiable;
					this.bandwidthSliderUp.SliderVisible = this._bBandwidthLimitsUserModifiable;
					this.buttonBlock.Visible = this._bBandwidthLimitsUserModifiable;
				}
				else
				{
					this.bandwidthSliderDown.SliderVisible = !this._bReadOnly;
					this.bandwidthSliderUp.SliderVisible = !this._bReadOnly;
					this.buttonBlock.Visible = !this._bReadOnly;
				}
			}
		}
		//--------------------------------------------------------------------------------
		public bool CapDisplayAtLimit
		{
			get { return this._bCapDisplayAtLimit; }
			set
			{
				// The value is kept here and pushed to both sliders, so they always share one
				// setting.
				this._bCapDisplayAtLimit = value;
				this.bandwidthSliderDown.CapDisplayAtLimit = this._bCapDisplayAtLimit;
				this.bandwidthSliderUp.CapDisplayAtLimit = this._bCapDisplayAtLimit;
			}
		}
		//--------------------------------------------------------------------------------
		public bool ReadOnly
		{
			get { return this._bReadOnly; }
			set
			{
				// Read-only hides the priority box as well, which the
				// BandwidthLimitsUserModifiable setter leaves alone.
				this._bReadOnly = value;
				this.buttonBlock.Visible = !this._bReadOnly;
				this.comboBoxPriority.Visible = !this._bReadOnly;
				this.bandwidthSliderDown.SliderVisible = !this._bReadOnly;
				this.bandwidthSliderUp.SliderVisible = !this._bReadOnly;
			}
		}
		//--------------------------------------------------------------------------------
		public System.Drawing.Color ColorCurrentBandwidthUsageUp
		{
			get { return this.bandwidthSliderUp.ColorCurrentBandwidthUsage; }
			set { this.bandwidthSliderUp.ColorCurrentBandwidthUsage = value; }
		}
		//--------------------------------------------------------------------------------
		public System.Drawing.Color ColorCurrentBandwidthUsageDown
		{
			get { return this.bandwidthSliderDown.ColorCurrentBandwidthUsage; }
			set { this.bandwidthSliderDown.ColorCurrentBandwidthUsage = value; }
		}
		//--------------------------------------------------------------------------------
		public DevExpress.Utils.Svg.SvgImage CategorySVGImage
		{
			get { return this.pictureEdit_Category.SvgImage; }
			set { this.pictureEdit_Category.SvgImage = value; }
		}
		//--------------------------------------------------------------------------------
		public string CategoryName
		{
			get { return this.labelControl_Category.Text; }
			set { this.labelControl_Category.Text = value; }
		}
		//--------------------------------------------------------------------------------
		#endregion
		//--------------------------------------------------------------------------------
		private void comboBoxPriority_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
		{
			// Popup and Closed bracket the open drop-down so the Priority setter can skip updates
			// while it is open.
			this._bPriorityComboBoxOpen = false;
		}
		//--------------------------------------------------------------------------------
		private void comboBoxPriority_Popup(object sender, EventArgs e)
		{
			this._bPriorityComboBoxOpen = true;
		}
		//--------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------
		#region Member Variables
		const int _iPriority_NotSet = -1;
		/// <summary>
		/// The lowest priority equals the not-set value, so setting -1 passes the range check and
		/// clears the combo.
		/// </summary>
		const int _iMin_Priority = (_iPriority_NotSet);
		const int _iMax_Priority = 10;

		/// <summary>
		/// This is the control whose right edge ends the control in summary mode; the constructor
		/// sets it to the name label.
		/// </summary>
		private LabelControl _controlRightMostVisibleInSummary;
		private List<Control> _listControlsNotShownInSummary = new List<Control>();

		/// <summary>
		/// This is true only while a setter changes a control in code, so the change handlers can
		/// tell those changes apart from user input.
		/// </summary>
		private bool _bUpdating = false;
		private bool _bSummaryView = false;
		private bool _bReadOnly = false;
		private bool _bPriorityComboBoxOpen = false;

		/// <summary>
		/// This is the width restored when summary mode ends; the designer layout is not read for
		/// it.
		/// </summary>
		private const int _widthDetailedView = 944;

		private bool _bBandwidthLimitsUserModifiable = true;
		private bool _bCapDisplayAtLimit = true;

		public event EventHandler ValuesChanged;
		public event EventHandler<DataEventArgs<bool>> Block;
		public event EventHandler<DataEventArgs<bool>> Pin;

		/// <summary>
		/// This holds the last path given to ImagePath, even when loading that file failed.
		/// </summary>
		private string _strImagePath = "";
		#endregion
		//--------------------------------------------------------------------------------
		string IAppBandwidthSettings.Name
		{
			// The interface exposes Name as write-only and maps it onto the control's own Name.
			set { this.Name = value; }
		}
		//--------------------------------------------------------------------------------
	}
}
