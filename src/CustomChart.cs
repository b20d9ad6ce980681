/*
 * Turns a flat list of numeric items into spline series on a DevExpress chart, with one series per
 * distinct series name. Callers can also set legend layout, axis ranges, label suffixes, and
 * per-series colors and legend images. The colors and images sit in a dictionary keyed by series
 * name and guarded by a lock; the SeriesCustomizations setter fills it and the series draw handler
 * reads it each time series are painted. Setting MaxYValue fixes the Y range from zero to that
 * value and rebuilds evenly spaced constant lines, so YAxisGridlinesCount must be set before
 * MaxYValue for a count change to show.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace PriraRio
{
    public class CustomChart : XtraUserControl, ICustomChart
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chartControl1;

        public CustomChart()
        {
            InitializeComponent();
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            // Removes the "Series 1" built in InitializeComponent, so only series generated from
            // the template below appear.
            chartControl1.Series.Clear();

            // Each distinct SeriesName value in the data source yields its own series, named by
            // that value, and that name is the key the customization dictionary is looked up by.
            this.chartControl1.SeriesDataMember = "SeriesName";
            // "Argument" and "Value" match the property names of NumericItem, so its instances
            // bind without any mapping.
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Argument";
            this.chartControl1.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Value" });
            this.chartControl1.SeriesTemplate.View = new SplineSeriesView();
            // Crosshair values show with one decimal place, so 3.14159 reads as 3.1.
            this.chartControl1.SeriesTemplate.CrosshairLabelPattern = "{V:n1}";
            this.chartControl1.CustomDrawSeries += new CustomDrawSeriesEventHandler(ChartControl1_CustomDrawSeries);
            this.chartControl1.CustomDrawAxisLabel += ChartControl1_CustomDrawAxisLabel;
            this.chartControl1.CustomDrawCrosshair += ChartControl1_CustomDrawCrosshair;
            // The legend text and legend title follow the control's own appearance font.
            chartControl1.Legend.Font = Appearance.Font;
            chartControl1.Legend.Title.Font = Appearance.Font;

        }

        private void ChartControl1_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            // Iterate through all the points specified to hide the elements
            // that display point argument values at crosshair header elements.
            foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
                group.HeaderElement.Visible = false;
        }

        /// <summary>
        /// Appends the matching suffix to each axis label. A null suffix leaves the text unchanged,
        /// because C# string concatenation treats null as empty.
        /// </summary>
        private void ChartControl1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            if (e.Item.Axis is AxisY)
            {
                e.Item.Text = e.Item.Text + YAxisSuffix;

            }

            if (e.Item.Axis is AxisX)
            {
                e.Item.Text = e.Item.Text + XAxisSuffix;
            }
        }

        /// <summary>
        /// Shared by the SeriesCustomizations setter, which clears and refills the dictionary, and
        /// the draw handler, which reads it.
        /// </summary>
        private readonly Object _oLockDictionarySeriesNameToCustomization = new object();

        /// <summary>
        /// For a series whose name has a customization, applies that customization's legend image
        /// and series color. Series without an entry keep the chart's defaults.
        /// </summary>
        private void ChartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {

            lock (_oLockDictionarySeriesNameToCustomization)
            {
                if (_dictionarySeriesNameToCustomization.ContainsKey(e.Series.Name))
                {
                    e.LegendMarkerImage = _dictionarySeriesNameToCustomization[e.Series.Name].LegendImage;


                    e.SeriesDrawOptions.Color = _dictionarySeriesNameToCustomization[e.Series.Name].color;

                    if (e.LegendMarkerImage != null)
                    {
                        // Sizes the marker to the image's own pixels, overriding the 20x10 legend
                        // marker size set in InitializeComponent.
                        e.LegendMarkerSize = new Size(e.LegendMarkerImage.Width, e.LegendMarkerImage.Height);
                        // The image belongs to the customization and is handed out again on every
                        // draw, so the chart must not dispose it after painting.
                        e.DisposeLegendMarkerImage = false;
                    }
                    e.LegendText = e.LegendText + "\t";



                }
            }
        }

        /// <summary>
        /// Binds the items directly; series come from each item's SeriesName through the template
        /// set up in the constructor.
        /// </summary>
        public IEnumerable<INumericItem> DataSource
        {
            set
            {
                chartControl1.DataSource = value;
            }

        }



        /// <summary>
        /// Replaces the Y axis grid with YAxisGridlinesCount constant lines drawn behind the series
        /// in the grid line color. Each line gets a custom label showing its value to one decimal
        /// place. A count of zero or less leaves existing lines and labels untouched.
        /// </summary>
        private void UpdateConstantLines()
        {


            if (_lYAxisGridlinesCount > 0)
            {
                // Uses the top set by MaxYValue, which is the only caller of this method.
                double dMax = _dMaxYValue;
                ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Clear();


                ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Visible = false;
                ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Clear();
                // Counts 1 and 2 place lines strictly inside the range. With a top of 9, a count
                // of 1 gives a single line at 4.5, labelled "4.5".
                if (_lYAxisGridlinesCount == 1)
                {

                    CustomAxisLabel lab1 = new CustomAxisLabel(string.Format("{0:F01}", dMax / 2), dMax / 2);
                    lab1.TextColor = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ConstantLine con1 = new ConstantLine("", dMax / 2);
                    con1.ShowInLegend = false;

                    con1.ShowBehind = true;

                    con1.Color = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Add(con1);
                    ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Add(lab1);
                }
                else if (_lYAxisGridlinesCount == 2)
                {
                    // With a top of 9, this branch gives lines at 3.0 and 6.0, leaving 0 and 9
                    // unmarked.
                    CustomAxisLabel lab1 = new CustomAxisLabel(string.Format("{0:F01}", (dMax) / 3), (dMax) / 3);
                    lab1.TextColor = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ConstantLine con1 = new ConstantLine("", (dMax) / 3);
                    con1.ShowInLegend = false;

                    con1.ShowBehind = true;
                    con1.Color = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Add(con1);
                    ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Add(lab1);





                    lab1 = new CustomAxisLabel(string.Format("{0:F01}", 2 * (dMax) / 3), 2 * (dMax) / 3);
                    lab1.TextColor = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    con1 = new ConstantLine("", 2 * (dMax) / 3);
                    con1.ShowInLegend = false;

                    con1.ShowBehind = true;
                    con1.Color = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Add(con1);

                    ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Add(lab1);


                }
                else
                {
                    // The step makes the lines span 0 to the top inclusive. With a top of 10, a
                    // count of 3 gives a step of 5 and lines at 0, 5 and 10; a count of 5 gives a
                    // step of 2.5 and lines at 0, 2.5, 5, 7.5 and 10.
                    double dY = (dMax) / (_lYAxisGridlinesCount - 1);

                    double dYValue = 0;

                    CustomAxisLabel lab1 = new CustomAxisLabel("0.0", 0);
                    lab1.TextColor = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ConstantLine con1 = new ConstantLine("", 0);
                    con1.ShowInLegend = false;

                    con1.ShowBehind = true;
                    con1.Color = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Add(con1);
                    ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Add(lab1);

                    // Adds the count minus two interior lines, since the bottom and top lines are
                    // added outside the loop.
                    for (int i = 1; i < _lYAxisGridlinesCount - 1; i++)
                    {


                        dYValue = dYValue + dY;


                        lab1 = new CustomAxisLabel(string.Format("{0:F01}", dYValue), dYValue);
                        lab1.TextColor = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                        con1 = new ConstantLine("", dYValue);
                        con1.ShowInLegend = false;

                        con1.ShowBehind = true;
                        con1.Color = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Add(con1);
                        ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Add(lab1);

                    }

                    // The top line uses dMax itself rather than the accumulated sum.
                    lab1 = new CustomAxisLabel(string.Format("{0:F01}", dMax), dMax);
                    lab1.TextColor = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    con1 = new ConstantLine("", (dMax));
                    con1.ShowInLegend = false;

                    con1.ShowBehind = true;
                    con1.Color = ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Color;
                    ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines.Add(con1);
                    ((XYDiagram)chartControl1.Diagram).AxisY.CustomLabels.Add(lab1);
                }

            }

            ;
        }

        /// <summary>
        /// Keyed by series name, which matches the names the template gives generated series.
        /// </summary>
        private Dictionary<string, ISeriesCustomization> _dictionarySeriesNameToCustomization = new Dictionary<string, ISeriesCustomization>();

        /// <summary>
        /// Replaces all customizations at once; when names repeat, the last one wins. The
        /// dictionary is read at draw time, so new entries show the next time series are painted.
        /// </summary>
        public IEnumerable<ISeriesCustomization> SeriesCustomizations
        {
            set
            {
                lock (_oLockDictionarySeriesNameToCustomization)
                {
                    _dictionarySeriesNameToCustomization.Clear();

                    foreach (ISeriesCustomization customization in value)
                    {
                        _dictionarySeriesNameToCustomization[customization.SeriesName] = customization;
                    }
                }
            }
        }

        public string Legend_Title
        {
            get
            {
                return chartControl1.Legend.Title.Text;
            }
            set
            {
                chartControl1.Legend.Title.Text = value;
                // An empty title hides the title block; any other value, including null, shows it.
                chartControl1.Legend.Title.Visible = value != "";
            }

        }

        public LegendAlignmentVertical Legend_AlignmentVertical
        {
            get
            {
                return chartControl1.Legend.AlignmentVertical;
            }
            set
            {
                chartControl1.Legend.AlignmentVertical = value;
            }
        }

        public LegendAlignmentHorizontal Legend_AlignmentHorizontal
        {
            get
            {
                return chartControl1.Legend.AlignmentHorizontal;
            }
            set
            {
                chartControl1.Legend.AlignmentHorizontal = value;
            }
        }

        public bool Legend_Visible
        {
            get
            {
                // A legend left at Default visibility reads as visible.
                return chartControl1.Legend.Visibility != DevExpress.Utils.DefaultBoolean.False;
            }
            set
            {
                chartControl1.Legend.Visibility = value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        public void RefreshData()
        {
            chartControl1.RefreshData();
        }

        public string YAxisSuffix { get; set; }
        public string XAxisSuffix { get; set; }

        public bool ReverseXAxis
        {
            get { return ((XYDiagram)chartControl1.Diagram).AxisX.Reverse; }
            set { ((XYDiagram)chartControl1.Diagram).AxisX.Reverse = value; }

        }

        /// <summary>
        /// Pins both the visible and the whole X range to 0..value with zero side margins, so the
        /// axis neither auto-scales to the data nor pads its ends.
        /// </summary>
        public double MaxXValue
        {
            set
            {
                ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.Auto = false;
                ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.SetMinMaxValues(0, value);
                ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.AutoSideMargins = false;
                ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.SideMarginsValue = 0;

                ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.Auto = false;
                ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.SetMinMaxValues(0, value);
                ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.AutoSideMargins = false;
                ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.SideMarginsValue = 0;
            }


        }


        /// <summary>
        /// Stays -1 until MaxYValue is first set.
        /// </summary>
        double _dMaxYValue = -1;

        /// <summary>
        /// Applies the same pinning to the Y axis, then rebuilds the constant lines from the new
        /// top.
        /// </summary>
        public double MaxYValue
        {
            set
            {
                _dMaxYValue = value;
                ((XYDiagram)chartControl1.Diagram).AxisY.VisualRange.Auto = false;
                ((XYDiagram)chartControl1.Diagram).AxisY.VisualRange.SetMinMaxValues(0, value);
                ((XYDiagram)chartControl1.Diagram).AxisY.VisualRange.AutoSideMargins = false;
                ((XYDiagram)chartControl1.Diagram).AxisY.VisualRange.SideMarginsValue = 0;

                ((XYDiagram)chartControl1.Diagram).AxisY.WholeRange.Auto = false;
                ((XYDiagram)chartControl1.Diagram).AxisY.WholeRange.SetMinMaxValues(0, value);
                ((XYDiagram)chartControl1.Diagram).AxisY.WholeRange.AutoSideMargins = false;
                ((XYDiagram)chartControl1.Diagram).AxisY.WholeRange.SideMarginsValue = 0;

                UpdateConstantLines();
            }


        }


        /// <summary>
        /// Toggles major and minor grid lines together.
        /// </summary>
        public bool YAxisGridlinesVisible
        {
            get { return ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Visible; }
            set
            {
                ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.Visible = value;
                ((XYDiagram)chartControl1.Diagram).AxisY.GridLines.MinorVisible = value;
            }

        }

        /// <summary>
        /// The default of -1 means no custom lines, because UpdateConstantLines acts only on
        /// positive counts.
        /// </summary>
        long _lYAxisGridlinesCount = -1;
        /// <summary>
        /// Setting this hides the built-in grid lines at once, but the constant lines are rebuilt
        /// only on the next MaxYValue set.
        /// </summary>
        public long YAxisGridlinesCount
        {
            get { return _lYAxisGridlinesCount; }
            set { _lYAxisGridlinesCount = value; YAxisGridlinesVisible = false; }

        }

        /// <summary>
        /// Starts as "{V:#0.0}", set in InitializeComponent.
        /// </summary>
        public string YAxisLabelTextPattern
        {
            get
            {
                return ((XYDiagram)chartControl1.Diagram).AxisY.Label.TextPattern;
            }
            set
            {
                ((XYDiagram)chartControl1.Diagram).AxisY.Label.TextPattern = value;
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds a transparent chart and pane, a hidden X axis, and a Y axis with a transparent
        /// line and DimGray grid. The legend is centered below the plot and flows left to right.
        /// The line-view series created here is discarded by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BackColor = System.Drawing.Color.Transparent;
            // 
            // chartControl1.BorderOptions
            // 
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CrosshairOptions.ShowArgumentLine = false;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Color = Color.Transparent;
            xyDiagram1.AxisY.GridLines.Color = Color.DimGray;
            xyDiagram1.AxisY.Label.TextPattern = "{V:#0.0}";
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.Transparent;
            xyDiagram1.DefaultPane.BorderVisible = false;

            this.chartControl1.Diagram = xyDiagram1;

            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl1.Legend.BackColor = System.Drawing.Color.Transparent;
            this.chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Legend.HorizontalIndent = 8;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 10);
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Padding.Left = 2;
            this.chartControl1.Legend.Padding.Right = 2;


            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";

            series1.Name = "Series 1";
            series1.ToolTipPointPattern = "{V:n2}";
            series1.View = lineSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControl1.Size = new System.Drawing.Size(512, 232);
            this.chartControl1.TabIndex = 0;
            // 
            // CustomChart
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chartControl1);
            this.Name = "CustomChart";
            this.Size = new System.Drawing.Size(512, 232);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
