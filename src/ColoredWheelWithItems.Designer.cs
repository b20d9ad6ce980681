using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace PriraRio
{
	public partial class ColoredWheelWithItems : DevExpress.XtraEditors.XtraUserControl, IColoredWheelWithItems
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				if (_series1 != null)
				{
					_series1.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code

		/// <summary>
		///  Dispose
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}


		/// <summary>
		/// Initialize the arrays of the items and the series of the chart
		/// </summary>
		private void InitializeData()
		{
			chartControl1.Series.Clear();

			_iItemNumber = new int[_iItemCount];
			_cItemColor = new System.Drawing.Color[_iItemCount];
			_cItemColorDisabled = new System.Drawing.Color[_iItemCount];
			_strItemTitle = new string[_iItemCount];

			_seriesPoints = new SeriesPoint[_iItemCount];

			_ControlIndicator = new LabelControl[_iItemCount];
			_ControlIndicator[0] = labelControl_Indicator1;
			_ControlIndicator[1] = labelControl_Indicator2;
			_ControlIndicator[2] = labelControl_Indicator3;
			_ControlIndicator[3] = labelControl_Indicator4;
			_ControlIndicator[4] = labelControl_Indicator5;
			_ControlIndicator[5] = labelControl_Indicator6;

			_ControlText = new System.Windows.Forms.Control[_iItemCount];
			_ControlText[0] = labelControl_Text1;
			_ControlText[1] = labelControl_Text2;
			_ControlText[2] = labelControl_Text3;
			_ControlText[3] = labelControl_Text4;
			_ControlText[4] = labelControl_Text5;
			_ControlText[5] = labelControl_Text6;

			for (int i = 0; i < _iItemCount; i++)
			{
				_iItemNumber[i] = 0;

				_cItemColor[i] = System.Drawing.Color.Transparent;
				_cItemColorDisabled[i] = System.Drawing.Color.Transparent;
				_ControlIndicator[i].Appearance.BackColor = System.Drawing.Color.Transparent;
				_ControlIndicator[i].AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
				_ControlText[i].Text = "";
				_strItemTitle[i] = "";

				_seriesPoints[i] = new SeriesPoint(i.ToString(), new double[1] { _iItemNumber[i] });
				_seriesPoints[i].Color = _cItemColor[i];
				_series1.Points.Add(_seriesPoints[i]);
			}
			_series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
			_series1.ShowInLegend = false;

			// customize the series view options: 
			DevExpress.XtraCharts.DoughnutSeriesView myView = _series1.View as
				DevExpress.XtraCharts.DoughnutSeriesView;

			if (myView != null)
			{
				// specify the hole radius for the doughnut series view: 
				myView.HoleRadiusPercent = 85;

				// specify the direction in which the points (elements) are drawn: 
				myView.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;

				// specify the angle by which the diagram is rotated: 
				myView.Rotation = 270;

				/* Use the following properties to specify visual settings of elements: */
				myView.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
				myView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			}

			chartControl1.Series.Add(_series1);
		}


		/// <summary>
		/// Update status enabled/disabled
		/// </summary>
		private void UpdateEnabledStatus()
		{
			chartControl1.Enabled = _bEnabled;
			labelControl_Text1.Enabled = _bEnabled;
			labelControl_Text2.Enabled = _bEnabled;
			labelControl_Text3.Enabled = _bEnabled;
			labelControl_Text4.Enabled = _bEnabled;
			labelControl_Text5.Enabled = _bEnabled;
			labelControl_Text6.Enabled = _bEnabled;
			labelControl_Indicator1.Enabled = _bEnabled;
			labelControl_Indicator2.Enabled = _bEnabled;
			labelControl_Indicator3.Enabled = _bEnabled;
			labelControl_Indicator4.Enabled = _bEnabled;
			labelControl_Indicator5.Enabled = _bEnabled;
			labelControl_Indicator6.Enabled = _bEnabled;
			labelControl_Number.Enabled = _bEnabled;
			labelControl_Optimizations.Enabled = _bEnabled;
		}


		/// <summary>
		/// Refresh the chart with the actual itemvalues
		/// </summary>
		private void RefreshChart()
		{
			chartControl1.RefreshData();

			int iSum = 0;

			for (int i = 0; i < _iItemCount; i++)
			{
				iSum += _iItemNumber[i];
			}

			// Display the total number of elements
			labelControl_Number.Text = iSum.ToString();
		}


		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColoredWheelWithItems));
			this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
			this.labelControl_Number = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl_Text6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Text5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Indicator6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Indicator5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Text4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Indicator4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Text3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Text2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Text1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Indicator3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Indicator2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Indicator1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Optimizations = new DevExpress.XtraEditors.LabelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartControl1
			// 
			this.chartControl1.BackColor = System.Drawing.Color.Transparent;
			this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.chartControl1, "chartControl1");
			this.chartControl1.EmptyChartText.TextColor = System.Drawing.Color.Transparent;
			this.chartControl1.Legend.Name = "Default Legend";
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			this.chartControl1.TabStop = false;
			// 
			// labelControl_Number
			// 
			resources.ApplyResources(this.labelControl_Number, "labelControl_Number");
			this.labelControl_Number.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Number.Appearance.FontSizeDelta")));
			this.labelControl_Number.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Number.Appearance.Options.UseFont = true;
			this.labelControl_Number.Appearance.Options.UseForeColor = true;
			this.labelControl_Number.Appearance.Options.UseTextOptions = true;
			this.labelControl_Number.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Number.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Number.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Number.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Number.Name = "labelControl_Number";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.labelControl_Text6);
			this.panelControl1.Controls.Add(this.labelControl_Text5);
			this.panelControl1.Controls.Add(this.labelControl_Indicator6);
			this.panelControl1.Controls.Add(this.labelControl_Indicator5);
			this.panelControl1.Controls.Add(this.labelControl_Text4);
			this.panelControl1.Controls.Add(this.labelControl_Indicator4);
			this.panelControl1.Controls.Add(this.labelControl_Text3);
			this.panelControl1.Controls.Add(this.labelControl_Text2);
			this.panelControl1.Controls.Add(this.labelControl_Text1);
			this.panelControl1.Controls.Add(this.labelControl_Indicator3);
			this.panelControl1.Controls.Add(this.labelControl_Indicator2);
			this.panelControl1.Controls.Add(this.labelControl_Indicator1);
			this.panelControl1.Name = "panelControl1";
			// 
			// labelControl_Text6
			// 
			resources.ApplyResources(this.labelControl_Text6, "labelControl_Text6");
			this.labelControl_Text6.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl_Text6.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text6.Appearance.FontSizeDelta")));
			this.labelControl_Text6.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Text6.Appearance.Options.UseBackColor = true;
			this.labelControl_Text6.Appearance.Options.UseFont = true;
			this.labelControl_Text6.Appearance.Options.UseForeColor = true;
			this.labelControl_Text6.Appearance.Options.UseTextOptions = true;
			this.labelControl_Text6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl_Text6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Text6.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Text6.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Text6.AutoEllipsis = true;
			this.labelControl_Text6.Name = "labelControl_Text6";
			// 
			// labelControl_Text5
			// 
			resources.ApplyResources(this.labelControl_Text5, "labelControl_Text5");
			this.labelControl_Text5.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl_Text5.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text5.Appearance.FontSizeDelta")));
			this.labelControl_Text5.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Text5.Appearance.Options.UseBackColor = true;
			this.labelControl_Text5.Appearance.Options.UseFont = true;
			this.labelControl_Text5.Appearance.Options.UseForeColor = true;
			this.labelControl_Text5.Appearance.Options.UseTextOptions = true;
			this.labelControl_Text5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl_Text5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Text5.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Text5.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Text5.AutoEllipsis = true;
			this.labelControl_Text5.Name = "labelControl_Text5";
			// 
			// labelControl_Indicator6
			// 
			this.labelControl_Indicator6.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControl_Indicator6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Indicator6.Appearance.Font")));
			this.labelControl_Indicator6.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Indicator6.Appearance.Options.UseBackColor = true;
			this.labelControl_Indicator6.Appearance.Options.UseFont = true;
			this.labelControl_Indicator6.Appearance.Options.UseForeColor = true;
			this.labelControl_Indicator6.Appearance.Options.UseTextOptions = true;
			this.labelControl_Indicator6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Indicator6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl_Indicator6, "labelControl_Indicator6");
			this.labelControl_Indicator6.Name = "labelControl_Indicator6";
			// 
			// labelControl_Indicator5
			// 
			this.labelControl_Indicator5.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControl_Indicator5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Indicator5.Appearance.Font")));
			this.labelControl_Indicator5.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Indicator5.Appearance.Options.UseBackColor = true;
			this.labelControl_Indicator5.Appearance.Options.UseFont = true;
			this.labelControl_Indicator5.Appearance.Options.UseForeColor = true;
			this.labelControl_Indicator5.Appearance.Options.UseTextOptions = true;
			this.labelControl_Indicator5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Indicator5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl_Indicator5, "labelControl_Indicator5");
			this.labelControl_Indicator5.Name = "labelControl_Indicator5";
			// 
			// labelControl_Text4
			// 
			resources.ApplyResources(this.labelControl_Text4, "labelControl_Text4");
			this.labelControl_Text4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl_Text4.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text4.Appearance.FontSizeDelta")));
			this.labelControl_Text4.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Text4.Appearance.Options.UseBackColor = true;
			this.labelControl_Text4.Appearance.Options.UseFont = true;
			this.labelControl_Text4.Appearance.Options.UseForeColor = true;
			this.labelControl_Text4.Appearance.Options.UseTextOptions = true;
			this.labelControl_Text4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl_Text4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Text4.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Text4.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Text4.AutoEllipsis = true;
			this.labelControl_Text4.Name = "labelControl_Text4";
			// 
			// labelControl_Indicator4
			// 
			this.labelControl_Indicator4.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControl_Indicator4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Indicator4.Appearance.Font")));
			this.labelControl_Indicator4.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Indicator4.Appearance.Options.UseBackColor = true;
			this.labelControl_Indicator4.Appearance.Options.UseFont = true;
			this.labelControl_Indicator4.Appearance.Options.UseForeColor = true;
			this.labelControl_Indicator4.Appearance.Options.UseTextOptions = true;
			this.labelControl_Indicator4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Indicator4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl_Indicator4, "labelControl_Indicator4");
			this.labelControl_Indicator4.Name = "labelControl_Indicator4";
			// 
			// labelControl_Text3
			// 
			resources.ApplyResources(this.labelControl_Text3, "labelControl_Text3");
			this.labelControl_Text3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl_Text3.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text3.Appearance.FontSizeDelta")));
			this.labelControl_Text3.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Text3.Appearance.Options.UseBackColor = true;
			this.labelControl_Text3.Appearance.Options.UseFont = true;
			this.labelControl_Text3.Appearance.Options.UseForeColor = true;
			this.labelControl_Text3.Appearance.Options.UseTextOptions = true;
			this.labelControl_Text3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl_Text3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Text3.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Text3.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Text3.AutoEllipsis = true;
			this.labelControl_Text3.Name = "labelControl_Text3";
			// 
			// labelControl_Text2
			// 
			resources.ApplyResources(this.labelControl_Text2, "labelControl_Text2");
			this.labelControl_Text2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl_Text2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text2.Appearance.FontSizeDelta")));
			this.labelControl_Text2.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Text2.Appearance.Options.UseBackColor = true;
			this.labelControl_Text2.Appearance.Options.UseFont = true;
			this.labelControl_Text2.Appearance.Options.UseForeColor = true;
			this.labelControl_Text2.Appearance.Options.UseTextOptions = true;
			this.labelControl_Text2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl_Text2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Text2.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Text2.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Text2.AutoEllipsis = true;
			this.labelControl_Text2.Name = "labelControl_Text2";
			// 
			// labelControl_Text1
			// 
			resources.ApplyResources(this.labelControl_Text1, "labelControl_Text1");
			this.labelControl_Text1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl_Text1.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text1.Appearance.FontSizeDelta")));
			this.labelControl_Text1.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Text1.Appearance.Options.UseBackColor = true;
			this.labelControl_Text1.Appearance.Options.UseFont = true;
			this.labelControl_Text1.Appearance.Options.UseForeColor = true;
			this.labelControl_Text1.Appearance.Options.UseTextOptions = true;
			this.labelControl_Text1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl_Text1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Text1.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Text1.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Text1.AutoEllipsis = true;
			this.labelControl_Text1.Name = "labelControl_Text1";
			// 
			// labelControl_Indicator3
			// 
			this.labelControl_Indicator3.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControl_Indicator3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Indicator3.Appearance.Font")));
			this.labelControl_Indicator3.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Indicator3.Appearance.Options.UseBackColor = true;
			this.labelControl_Indicator3.Appearance.Options.UseFont = true;
			this.labelControl_Indicator3.Appearance.Options.UseForeColor = true;
			this.labelControl_Indicator3.Appearance.Options.UseTextOptions = true;
			this.labelControl_Indicator3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Indicator3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl_Indicator3, "labelControl_Indicator3");
			this.labelControl_Indicator3.Name = "labelControl_Indicator3";
			// 
			// labelControl_Indicator2
			// 
			this.labelControl_Indicator2.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControl_Indicator2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Indicator2.Appearance.Font")));
			this.labelControl_Indicator2.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Indicator2.Appearance.Options.UseBackColor = true;
			this.labelControl_Indicator2.Appearance.Options.UseFont = true;
			this.labelControl_Indicator2.Appearance.Options.UseForeColor = true;
			this.labelControl_Indicator2.Appearance.Options.UseTextOptions = true;
			this.labelControl_Indicator2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Indicator2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl_Indicator2, "labelControl_Indicator2");
			this.labelControl_Indicator2.Name = "labelControl_Indicator2";
			// 
			// labelControl_Indicator1
			// 
			this.labelControl_Indicator1.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControl_Indicator1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Indicator1.Appearance.Font")));
			this.labelControl_Indicator1.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Indicator1.Appearance.Options.UseBackColor = true;
			this.labelControl_Indicator1.Appearance.Options.UseFont = true;
			this.labelControl_Indicator1.Appearance.Options.UseForeColor = true;
			this.labelControl_Indicator1.Appearance.Options.UseTextOptions = true;
			this.labelControl_Indicator1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Indicator1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl_Indicator1, "labelControl_Indicator1");
			this.labelControl_Indicator1.Name = "labelControl_Indicator1";
			// 
			// labelControl_Optimizations
			// 
			resources.ApplyResources(this.labelControl_Optimizations, "labelControl_Optimizations");
			this.labelControl_Optimizations.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Optimizations.Appearance.FontSizeDelta")));
			this.labelControl_Optimizations.Appearance.ForeColor = System.Drawing.Color.White;
			this.labelControl_Optimizations.Appearance.Options.UseFont = true;
			this.labelControl_Optimizations.Appearance.Options.UseForeColor = true;
			this.labelControl_Optimizations.Appearance.Options.UseTextOptions = true;
			this.labelControl_Optimizations.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Optimizations.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelControl_Optimizations.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelControl_Optimizations.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.labelControl_Optimizations.AppearanceDisabled.Options.UseForeColor = true;
			this.labelControl_Optimizations.Name = "labelControl_Optimizations";
			// 
			// panelControl2
			// 
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.labelControl_Number);
			this.panelControl2.Controls.Add(this.labelControl_Optimizations);
			this.panelControl2.Controls.Add(this.chartControl1);
			this.panelControl2.Name = "panelControl2";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ColoredWheelWithItems
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ColoredWheelWithItems";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}


		#endregion

		#region Properties


		/// <summary>
		/// Return the number of colored units
		/// </summary>
		public int ItemCount
		{
			get { return _iItemCount; }
		}


		#endregion

		#region Enabled state


		/// <summary>
		/// Whether the control is enabled, i.e. can be worked with
		/// </summary>
		public bool Enabled
		{
			get { return _bEnabled; }
			set
			{
				_bEnabled = value;
				UpdateEnabledStatus();
			}
		}
		#endregion

		private DevExpress.XtraCharts.ChartControl chartControl1;
		private DevExpress.XtraEditors.LabelControl labelControl_Number;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl_Indicator1;
		private DevExpress.XtraEditors.LabelControl labelControl_Indicator3;
		private DevExpress.XtraEditors.LabelControl labelControl_Indicator2;
		private DevExpress.XtraEditors.LabelControl labelControl_Text3;
		private DevExpress.XtraEditors.LabelControl labelControl_Text2;
		private DevExpress.XtraEditors.LabelControl labelControl_Text1;
		private DevExpress.XtraEditors.LabelControl labelControl_Optimizations;
		private DevExpress.XtraEditors.LabelControl labelControl_Text4;
		private DevExpress.XtraEditors.LabelControl labelControl_Indicator4;
		private DevExpress.XtraEditors.LabelControl labelControl_Text6;
		private DevExpress.XtraEditors.LabelControl labelControl_Text5;
		private DevExpress.XtraEditors.LabelControl labelControl_Indicator6;
		private DevExpress.XtraEditors.LabelControl labelControl_Indicator5;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	}
}
