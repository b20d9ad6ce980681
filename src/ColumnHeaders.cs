/*
 * Shows a row of seven clickable column header buttons and two arrow image labels, and turns each
 * click into a ColumnClicked event carrying the matching ColumnNumbers value. SetColumnImageSate
 * gives one header an image state and resets the other six, using the button array filled in the
 * constructor. SummaryView narrows the control to the right edge of the app name button and hides
 * every child that no longer fits. Before the designer builds the buttons, the constructor swaps
 * the UltraFlat entry in DevExpress's static painter table for a subclass that paints hot buttons
 * DarkSlateGray.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using KillerTypes;

namespace PriraRio
{
	public class ColumnHeaders : XtraUserControl
	{
		public event EventHandler<KillerTypes.DataEventArgs<ColumnNumbers>> ColumnClicked;
		/// <summary>
		/// In summary view the control's width becomes this control's right edge; the constructor
		/// sets it to the app name button.
		/// </summary>
		private System.Windows.Forms.Control _controlRightMostVisibleInSummary = null;
		private bool _bSummaryView = false;
		/// <summary>
		/// Width restored when SummaryView is set to false.
		/// </summary>
		private const int _widthDetailedView = 921;
		private IContainer components;
		private ColumnHeaderButton columnHeaderButtonAppName;
		private ColumnHeaderButton columnHeaderButtonPriority;
		private ColumnHeaderButton columnHeaderButtonPin;
		private ColumnHeaderButton columnHeaderButtonBlock;
		private ColumnHeaderButton columnHeaderButtonDownloadSpeed;
		private ColumnHeaderButton columnHeaderButtonUploadSpeed;
		private ColumnHeaderButton columnHeaderButtonCategoryName;
		/// <summary>
		/// Slot i holds the button whose ColumnNumbers value is i + 1, because SetColumnImageSate
		/// looks buttons up by value minus one.
		/// </summary>
		private ColumnHeaderButton[] _columnHeaderButtonsArray = new ColumnHeaderButton[7];
		private LabelControl labelControl_DownloadImg;
		private LabelControl labelControl_UploadImg;
		public ColumnHeaders()
		{
			// Runs before InitializeComponent, so the painter table already holds the replacement
			// when the UltraFlat buttons are created.
			SetMyUltraFlatPainter();
			this.InitializeComponent();
			DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
			_controlRightMostVisibleInSummary = columnHeaderButtonAppName;
			
			columnHeaderButtonPin.Click += new EventHandler(simpleButtonPin_Click);
			columnHeaderButtonPriority.Click += new EventHandler(simpleButtonPriority_Click);
			columnHeaderButtonAppName.Click += new EventHandler(simpleButtonAppName_Click);
			columnHeaderButtonCategoryName.Click += new EventHandler(simpleButtonCategoryName_Click);
			columnHeaderButtonDownloadSpeed.Click += new System.EventHandler(this.simpleButtonDownloadSpeed_Click);
			columnHeaderButtonUploadSpeed.Click += new System.EventHandler(simpleButtonUploadSpeed_Click);
			columnHeaderButtonBlock.Click += new System.EventHandler(this.simpleButtonBlock_Click);



			// This order must follow the ColumnNumbers numbering; swapping two entries would put
			// the image state on the wrong header.
			_columnHeaderButtonsArray[0] = columnHeaderButtonPin;
			_columnHeaderButtonsArray[1] = columnHeaderButtonPriority;
			_columnHeaderButtonsArray[2] = columnHeaderButtonAppName;
			_columnHeaderButtonsArray[3] = columnHeaderButtonCategoryName;
			_columnHeaderButtonsArray[4] = columnHeaderButtonDownloadSpeed;
			_columnHeaderButtonsArray[5] = columnHeaderButtonUploadSpeed;
			_columnHeaderButtonsArray[6] = columnHeaderButtonBlock;
		}

		/// <summary>
		/// Example: a value of 3 gives index 2 the new state and sets the other six to eImageNONE;
		/// a value outside 1 to 7 matches no slot and clears all seven.
		/// </summary>
		public void SetColumnImageSate(ColumnNumbers columnNumber, ColumnHeaderButton.ImageState imageState)
		{

			for (int columnIndex = 0; columnIndex < _columnHeaderButtonsArray.Length; columnIndex ++)
			{
				if (columnIndex == (int)columnNumber - 1)
				{
					_columnHeaderButtonsArray[columnIndex].imageState = imageState;
				}
				else
				{
					_columnHeaderButtonsArray[columnIndex].imageState = ColumnHeaderButton.ImageState.eImageNONE;
				}
			}
		}
		private void simpleButtonPin_Click(object sender, EventArgs e)
		{
			// Skips raising when nothing is subscribed; the sender passed on is the clicked
			// button.
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.PIN));
			}
		}
		private void simpleButtonPriority_Click(object sender, EventArgs e)
		{
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.Priority));
			}
		}
		private void simpleButtonAppName_Click(object sender, EventArgs e)
		{
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.AppName));
			}
		}
		private void simpleButtonCategoryName_Click(object sender, EventArgs e)
		{
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.CategoryName));
			}
		}

		private void simpleButtonBlock_Click(object sender, System.EventArgs e)
		{
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.Block));
			}
		}

		private void simpleButtonDownloadSpeed_Click(object sender, System.EventArgs e)
		{
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.DownloadSpeed));
			}
		}

		private void simpleButtonUploadSpeed_Click(object sender, System.EventArgs e)
		{
			if (ColumnClicked != null)
			{
				ColumnClicked.Invoke(sender, new KillerTypes.DataEventArgs<ColumnNumbers>(ColumnNumbers.UploadSpeed));
			}
		}

		/// <summary>
		/// The getter always returns DarkSlateGray, the same colour the custom painter uses for hot
		/// buttons, and the setter drops the assigned value.
		/// </summary>
		public System.Drawing.Color ColorHover
		{
			get
			{
				return System.Drawing.Color.DarkSlateGray;
			}
			set
			{
			
			}
		}
		public bool SummaryView
		{
			set
			{
				_bSummaryView = value;
				// With no reference control the width stays as it is, but visibility is still
				// recomputed below.
				if (_controlRightMostVisibleInSummary != null)
				{
					if (_bSummaryView)
					{
						// Example: app name button at X 40 with width 200 gives a control width of
						// 240.
						this.Width = _controlRightMostVisibleInSummary.Location.X + _controlRightMostVisibleInSummary.Width;
					}
					else
					{
						this.Width = _widthDetailedView;
					}
				}

				// Runs after the width change: a child stays visible only if its right edge is at
				// or inside the new width, so narrowing hides the later columns and widening shows
				// them again.
				foreach (System.Windows.Forms.Control control in this.Controls)
				{
					if (control.Location.X + control.Width <= this.Width)
					{
						control.Visible = true;
					}
					else
					{
						control.Visible = false;
					}
				}
				
			}
			get
			{
				return _bSummaryView;
			}
		}
		private void SetMyUltraFlatPainter()
		{
			// Reads the non-public static field "painters", an array indexed by LookAndFeelStyle;
			// being static, the change below is shared by every user of that table.
			Type type = typeof(LookAndFeelPainterHelper);
			FieldInfo field = type.GetField("painters",
			   BindingFlags.Static | BindingFlags.NonPublic);
			DevExpress.LookAndFeel.BaseLookAndFeelPainters[] array =
				(DevExpress.LookAndFeel.BaseLookAndFeelPainters[])
				field.GetValue(null);

			// Only the UltraFlat slot is replaced, with a null owner.
			array[((int)DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat)] = new MyUltraFlatLookAndFeelPainters(null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnHeaders));
			this.labelControl_DownloadImg = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_UploadImg = new DevExpress.XtraEditors.LabelControl();
			this.columnHeaderButtonBlock = new PriraRio.ColumnHeaderButton();
			this.columnHeaderButtonCategoryName = new PriraRio.ColumnHeaderButton();
			this.columnHeaderButtonUploadSpeed = new PriraRio.ColumnHeaderButton();
			this.columnHeaderButtonDownloadSpeed = new PriraRio.ColumnHeaderButton();
			this.columnHeaderButtonPin = new PriraRio.ColumnHeaderButton();
			this.columnHeaderButtonPriority = new PriraRio.ColumnHeaderButton();
			this.columnHeaderButtonAppName = new PriraRio.ColumnHeaderButton();
			this.SuspendLayout();


			//
			// labelControl_DownloadImg
			//
			resources.ApplyResources(this.labelControl_DownloadImg, "labelControl_DownloadImg");
			this.labelControl_DownloadImg.ImageOptions.SvgImage = global::PriraRio.Properties.Resources.DownArrowInCircle;
			this.labelControl_DownloadImg.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
			this.labelControl_DownloadImg.Name = "labelControl_DownloadImg";
			//
			// labelControl_UploadImg
			//
			resources.ApplyResources(this.labelControl_UploadImg, "labelControl_UploadImg");
			this.labelControl_UploadImg.ImageOptions.SvgImage = global::PriraRio.Properties.Resources.UpArrowInCircle;
			this.labelControl_UploadImg.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
			this.labelControl_UploadImg.Name = "labelControl_UploadImg";
			// 
			// columnHeaderButtonBlock
			//
			resources.ApplyResources(this.columnHeaderButtonBlock, "columnHeaderButtonBlock");
			this.columnHeaderButtonBlock.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonBlock.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonBlock.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonBlock.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonBlock.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonBlock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonBlock.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonBlock.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonBlock.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			this.columnHeaderButtonBlock.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonBlock.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonBlock.Name = "columnHeaderButtonBlock";
			// 
			// columnHeaderButtonCategoryName
			// 
			resources.ApplyResources(this.columnHeaderButtonCategoryName, "columnHeaderButtonCategoryName");
			this.columnHeaderButtonCategoryName.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonCategoryName.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonCategoryName.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonCategoryName.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonCategoryName.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonCategoryName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonCategoryName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonCategoryName.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonCategoryName.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			this.columnHeaderButtonCategoryName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonCategoryName.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonCategoryName.Name = "columnHeaderButtonCategoryName";
			// 
			// columnHeaderButtonUploadSpeed
			// 
			resources.ApplyResources(this.columnHeaderButtonUploadSpeed, "columnHeaderButtonUploadSpeed");
			this.columnHeaderButtonUploadSpeed.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonUploadSpeed.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonUploadSpeed.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonUploadSpeed.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonUploadSpeed.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonUploadSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonUploadSpeed.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonUploadSpeed.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.columnHeaderButtonUploadSpeed.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			this.columnHeaderButtonUploadSpeed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonUploadSpeed.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonUploadSpeed.Name = "columnHeaderButtonUploadSpeed";
			// 
			// columnHeaderButtonDownloadSpeed
			// 
			resources.ApplyResources(this.columnHeaderButtonDownloadSpeed, "columnHeaderButtonDownloadSpeed");
			this.columnHeaderButtonDownloadSpeed.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonDownloadSpeed.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonDownloadSpeed.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonDownloadSpeed.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonDownloadSpeed.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonDownloadSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonDownloadSpeed.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonDownloadSpeed.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.columnHeaderButtonDownloadSpeed.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			this.columnHeaderButtonDownloadSpeed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonDownloadSpeed.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonDownloadSpeed.Name = "columnHeaderButtonDownloadSpeed";
			// 
			// columnHeaderButtonPin
			// 
			this.columnHeaderButtonPin.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonPin.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.columnHeaderButtonPin.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonPin.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonPin.Appearance.Options.UseBorderColor = true;
			this.columnHeaderButtonPin.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonPin.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonPin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonPin.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonPin.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonPin.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			resources.ApplyResources(this.columnHeaderButtonPin, "columnHeaderButtonPin");
			this.columnHeaderButtonPin.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonPin.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonPin.Name = "columnHeaderButtonPin";
			// 
			// columnHeaderButtonPriority
			// 
			this.columnHeaderButtonPriority.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonPriority.Appearance.BorderColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonPriority.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonPriority.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonPriority.Appearance.Options.UseBorderColor = true;
			this.columnHeaderButtonPriority.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonPriority.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonPriority.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonPriority.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonPriority.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonPriority.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			resources.ApplyResources(this.columnHeaderButtonPriority, "columnHeaderButtonPriority");
			this.columnHeaderButtonPriority.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
			this.columnHeaderButtonPriority.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonPriority.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonPriority.Name = "columnHeaderButtonPriority";
			// 
			// columnHeaderButtonAppName
			// 
			resources.ApplyResources(this.columnHeaderButtonAppName, "columnHeaderButtonAppName");
			this.columnHeaderButtonAppName.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.columnHeaderButtonAppName.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.columnHeaderButtonAppName.Appearance.Options.UseBackColor = true;
			this.columnHeaderButtonAppName.Appearance.Options.UseForeColor = true;
			this.columnHeaderButtonAppName.Appearance.Options.UseTextOptions = true;
			this.columnHeaderButtonAppName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonAppName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.columnHeaderButtonAppName.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columnHeaderButtonAppName.imageState = PriraRio.ColumnHeaderButton.ImageState.eImageNONE;
			this.columnHeaderButtonAppName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.columnHeaderButtonAppName.LookAndFeel.UseDefaultLookAndFeel = false;
			this.columnHeaderButtonAppName.Name = "columnHeaderButtonAppName";
			// 
			// ColumnHeaders
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.labelControl_UploadImg);
			this.Controls.Add(this.labelControl_DownloadImg);
			this.Controls.Add(this.columnHeaderButtonBlock);
			this.Controls.Add(this.columnHeaderButtonCategoryName);
			this.Controls.Add(this.columnHeaderButtonUploadSpeed);
			this.Controls.Add(this.columnHeaderButtonDownloadSpeed);
			this.Controls.Add(this.columnHeaderButtonPin);
			this.Controls.Add(this.columnHeaderButtonPriority);
			this.Controls.Add(this.columnHeaderButtonAppName);
			resources.ApplyResources(this, "$this");
			this.Name = "ColumnHeaders";
			this.ResumeLayout(false);

		}

		#endregion

	}

	/// <summary>
	/// Differs from the base UltraFlat painters only in the button painter it creates.
	/// </summary>
	internal class MyUltraFlatLookAndFeelPainters : DevExpress.LookAndFeel.UltraFlatLookAndFeelPainters
	{
		public MyUltraFlatLookAndFeelPainters(DevExpress.LookAndFeel.UserLookAndFeel owner) : base(owner) { }

		protected override DevExpress.Utils.Drawing.ObjectPainter CreateButtonPainter()
		{
			return new MyUltraFlatButtonObjectPainter();
		}
	}

	internal class MyUltraFlatButtonObjectPainter : DevExpress.Utils.Drawing.UltraFlatButtonObjectPainter
	{
		/// <summary>
		/// Returns the same DarkSlateGray brush whether or not the button is pressed.
		/// </summary>
		protected override Brush GetHotBackBrush(ObjectInfoArgs e, bool pressed)
		{
			return Brushes.DarkSlateGray;
		}
	}
}
