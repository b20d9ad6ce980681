using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DevExpress.XtraCharts;

namespace PriraRio
{
    partial class ColoredWheel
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

        /// <summary> 
        /// IDisposable interface implementation
        /// </summary>
        new public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public int HoleRadiusPercent
        {
            get
            {
                // set default values
                int iHoleRadiusPercent = 85;

                if (chartControl1.Series.Count > 0)
                {
                    if (chartControl1.Series[0].View is DoughnutSeriesView objDoughnutSeriesView)
                    {
                        iHoleRadiusPercent = objDoughnutSeriesView.HoleRadiusPercent;
                    }
                }

                // return the value
                return iHoleRadiusPercent;
            }
            set
            {
                if (chartControl1.Series.Count > 0)
                {
                    if (chartControl1.Series[0].View is DoughnutSeriesView objDoughnutSeriesView)
                    {
                        objDoughnutSeriesView.HoleRadiusPercent = value;
                    }
                }
            }
        }
        public int Rotation
        {
            get
            {
                // set default values
                int iRotation = 270;

                if (chartControl1.Series.Count > 0)
                {
                    if (chartControl1.Series[0].View is DoughnutSeriesView objDoughnutSeriesView)
                    {
                        iRotation = objDoughnutSeriesView.Rotation;
                    }
                }

                // return the value
                return iRotation;
            }
            set
            {
                if (chartControl1.Series.Count > 0)
                {
                    if (chartControl1.Series[0].View is DoughnutSeriesView objDoughnutSeriesView)
                    {
                        objDoughnutSeriesView.Rotation = value;
                    }
                }
            }
        }

        private void InitializeData()
        {
            chartControl1.Series.Clear();

            _series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            _series1.ShowInLegend = false;

            if (_series1.View is DoughnutSeriesView viewDonut)
            {
                viewDonut.HoleRadiusPercent = 85;
                viewDonut.SweepDirection = PieSweepDirection.Counterclockwise;
                viewDonut.Rotation = 270;
                viewDonut.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
                viewDonut.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            }

            chartControl1.Series.Add(_series1);
        }

        /// <summary> 
        /// Updates the enabled status
        /// </summary>
        /// <returns>Nothing</returns>
        private void UpdateEnabledStatus()
        {
            chartControl1.Enabled = _bEnabled;
            labelControl_Text.Enabled = _bEnabled;
            labelControl_Description.Enabled = _bEnabled;
            labelControl_Description1.Enabled = _bEnabled;
        }
        private void RefreshChart()
        {
            // refresh the chart
            chartControl1.RefreshData();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColoredWheel));
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.labelControl_Text = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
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
            // labelControl_Text
            // 
            resources.ApplyResources(this.labelControl_Text, "labelControl_Text");
            this.labelControl_Text.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_Text.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text.Appearance.FontSizeDelta")));
            this.labelControl_Text.Appearance.Options.UseBackColor = true;
            this.labelControl_Text.Appearance.Options.UseFont = true;
            this.labelControl_Text.Appearance.Options.UseTextOptions = true;
            this.labelControl_Text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_Text.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_Text.Name = "labelControl_Text";
            this.labelControl_Text.SizeChanged += new System.EventHandler(this.labelControl_Text_SizeChanged);
            // 
            // labelControl_Description
            // 
            resources.ApplyResources(this.labelControl_Description, "labelControl_Description");
            this.labelControl_Description.Appearance.Options.UseTextOptions = true;
            this.labelControl_Description.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl_Description.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl_Description.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl_Description.Name = "labelControl_Description";
            // 
            // labelControl_Description1
            // 
            resources.ApplyResources(this.labelControl_Description1, "labelControl_Description1");
            this.labelControl_Description1.Appearance.Options.UseTextOptions = true;
            this.labelControl_Description1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl_Description1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl_Description1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl_Description1.Name = "labelControl_Description1";
            this.labelControl_Description1.SizeChanged += new System.EventHandler(this.labelControl_Description1_SizeChanged);
            // 
            // ColoredWheel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelControl_Description1);
            this.Controls.Add(this.labelControl_Text);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.chartControl1);
            resources.ApplyResources(this, "$this");
            this.Name = "ColoredWheel";
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_Text;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description1;

        #region *** Data Members ***
        private int _iItemCount = 1;
        private Series _series1 = new Series("Series1", ViewType.Doughnut);
        private bool _bEnabled = true;
        #endregion
    }
}
