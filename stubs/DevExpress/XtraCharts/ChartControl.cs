// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// A plain chart: lines on an XY diagram, or doughnut rings, with a legend. Its Series are
    /// drawn together with those RefreshData builds from DataSource: one per distinct value of
    /// SeriesDataMember, made like SeriesTemplate, with a point from each item's
    /// ArgumentDataMember and ValueDataMembers.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This stub cycles six fixed colours by series index, whereas DevExpress takes series
        /// colours from the chart's selected palette.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.FromArgb(65, 105, 225), Color.FromArgb(220, 80, 60), Color.FromArgb(60, 170, 80),
            Color.FromArgb(230, 160, 30), Color.FromArgb(140, 80, 180), Color.FromArgb(40, 170, 190),
        };

        private readonly List<Series> _listBoundSeries = new List<Series>();
        private object _oDataSource;
        private bool _bInitializing;
        private Point? _pointMouse;

        public ChartControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Diagram Diagram { get; set; }

        public Legend Legend { get; } = new Legend();

        public List<Series> Series { get; } = new List<Series>();

        /// <summary>
        /// The designer's way to set Series.
        /// </summary>
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        public string SeriesDataMember { get; set; }

        public Series SeriesTemplate { get; } = new Series();

        public object DataSource
        {
            get { return _oDataSource; }
            set
            {
                _oDataSource = value;
                RefreshData();
            }
        }

        public BorderOptions BorderOptions { get; } = new BorderOptions();

        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();

        public EmptyChartText EmptyChartText { get; } = new EmptyChartText();

        public event CustomDrawSeriesEventHandler CustomDrawSeries;

        public event EventHandler<CustomDrawAxisLabelEventArgs> CustomDrawAxisLabel;

        public event EventHandler<CustomDrawCrosshairEventArgs> CustomDrawCrosshair;

        /// <summary>
        /// Rebuilds the series bound to DataSource and redraws.
        /// </summary>
        public void RefreshData()
        {
            List<Series> listBound = new List<Series>();
            if (_oDataSource is IEnumerable items && !string.IsNullOrEmpty(SeriesDataMember))
            {
                Dictionary<string, Series> dictByName = new Dictionary<string, Series>();
                foreach (object item in items.Cast<object>().ToList())
                {
                    string strName = Convert.ToString(Member(item, SeriesDataMember));
                    if (!dictByName.TryGetValue(strName, out Series series))
                    {
                        series = new Series
                        {
                            Name = strName,
                            View = SeriesTemplate.View,
                            LabelsVisibility = SeriesTemplate.LabelsVisibility,
                            ShowInLegend = SeriesTemplate.ShowInLegend,
                            CrosshairLabelPattern = SeriesTemplate.CrosshairLabelPattern,
                            ToolTipPointPattern = SeriesTemplate.ToolTipPointPattern,
                        };
                        dictByName.Add(strName, series);
                        listBound.Add(series);
                    }
                    double[] values = SeriesTemplate.ValueDataMembers.Select(m => Convert.ToDouble(Member(item, m))).ToArray();
                    series.Points.Add(new SeriesPoint(Member(item, SeriesTemplate.ArgumentDataMember), values));
                }
            }
            lock (_listBoundSeries)
            {
                _listBoundSeries.Clear();
                _listBoundSeries.AddRange(listBound);
            }
            Invalidate();
        }

        private static object Member(object item, string strMember)
        {
            return strMember == null ? null : TypeDescriptor.GetProperties(item)[strMember]?.GetValue(item);
        }

        void ISupportInitialize.BeginInit()
        {
            _bInitializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _bInitializing = false;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _pointMouse = e.Location;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _pointMouse = null;
            Invalidate();
        }

        /// <summary>
        /// One entry of the legend: a marker (image, or a box in the colour) and its text.
        /// </summary>
        private class LegendEntry
        {
            public string Text;
            public Color Color;
            public Image Image;
            public Size MarkerSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_bInitializing)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            List<Series> listSeries;
            lock (_listBoundSeries)
            {
                listSeries = Series.Concat(_listBoundSeries).ToList();
            }
            bool bPie = listSeries.Any(s => s.View is DoughnutSeriesView);
            XYDiagram diagram = Diagram as XYDiagram ?? new XYDiagram();

            // CustomDrawSeries gives each series its colour and legend entry.
            Dictionary<Series, Color> dictColor = new Dictionary<Series, Color>();
            List<LegendEntry> listEntries = new List<LegendEntry>();
            List<Image> listImagesToDispose = new List<Image>();
            for (int i = 0; i < listSeries.Count; i++)
            {
                CustomDrawSeriesEventArgs args = new CustomDrawSeriesEventArgs(listSeries[i], Palette[i % Palette.Length], Legend.MarkerSize);
                CustomDrawSeries?.Invoke(this, args);
                dictColor[listSeries[i]] = Shade(args.SeriesDrawOptions.Color);
                if (listSeries[i].ShowInLegend)
                {
                    listEntries.Add(new LegendEntry { Text = args.LegendText, Color = dictColor[listSeries[i]], Image = args.LegendMarkerImage, MarkerSize = args.LegendMarkerSize });
                }
                if (args.DisposeLegendMarkerImage && args.LegendMarkerImage != null)
                {
                    listImagesToDispose.Add(args.LegendMarkerImage);
                }
            }
            if (!bPie)
            {
                foreach (ConstantLine line in diagram.AxisX.ConstantLines.Concat(diagram.AxisY.ConstantLines).Where(c => c.ShowInLegend))
                {
                    listEntries.Add(new LegendEntry { Text = line.Name, Color = line.Color, MarkerSize = Legend.MarkerSize });
                }
            }

            Rectangle rectArea = ClientRectangle;
            rectArea.Inflate(-4, -4);
            Rectangle rectPlot = rectArea;
            Rectangle rectLegend = LayoutLegend(g, listEntries, ref rectPlot);

            if (!listSeries.Any(s => s.Points.Count > 0))
            {
                using (Brush brush = new SolidBrush(EmptyChartText.TextColor))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.DrawString(EmptyChartText.Text, Font, brush, rectPlot, format);
                }
            }
            else if (bPie)
            {
                DrawDoughnuts(g, rectPlot, listSeries, dictColor);
            }
            else
            {
                DrawXY(g, rectPlot, diagram, listSeries, dictColor);
            }
            if (!rectLegend.IsEmpty)
            {
                DrawLegend(g, rectLegend, listEntries);
            }
            if (BorderOptions.Visibility != DefaultBoolean.False)
            {
                // This stub always draws a one-pixel grey frame, whereas DevExpress draws the
                // chart border in the colour and thickness set on BorderOptions.
                g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            }
            listImagesToDispose.ForEach(image => image.Dispose());
        }

        /// <summary>
        /// Grey of the same lightness while the chart is disabled.
        /// </summary>
        private Color Shade(Color color)
        {
            int iGrey = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
            return Enabled ? color : Color.FromArgb(color.A, iGrey, iGrey, iGrey);
        }

        /// <summary>
        /// "{V}" or "{V:format}" gives the value, "{A}" or "{A:format}" the argument.
        /// </summary>
        internal static string FormatPattern(string strPattern, object argument, double dValue)
        {
            return Regex.Replace(string.IsNullOrEmpty(strPattern) ? "{V}" : strPattern, @"\{([AV])(?::([^}]*))?\}", m =>
            {
                object o = m.Groups[1].Value == "A" ? argument : dValue;
                return o is IFormattable formattable ? formattable.ToString(m.Groups[2].Success ? m.Groups[2].Value : null, null) : Convert.ToString(o);
            });
        }

        private static double ArgumentValue(SeriesPoint point, int iIndex)
        {
            return double.TryParse(Convert.ToString(point.Argument, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : iIndex;
        }

        #region Legend

        private Font LegendFont => Legend.Font ?? Font;

        private Font TitleFont => Legend.Title.Font ?? LegendFont;

        private bool ShowTitle => Legend.Title.Visible && !string.IsNullOrEmpty(Legend.Title.Text);

        private Size EntrySize(Graphics g, LegendEntry entry)
        {
            Size sizeText = Size.Ceiling(g.MeasureString(entry.Text ?? "", LegendFont));
            return new Size(entry.MarkerSize.Width + 4 + sizeText.Width, Math.Max(entry.MarkerSize.Height, sizeText.Height));
        }

        /// <summary>
        /// Places the legend and, when it lies outside the pane, takes its band from rectPlot.
        /// </summary>
        private Rectangle LayoutLegend(Graphics g, List<LegendEntry> listEntries, ref Rectangle rectPlot)
        {
            if (Legend.Visibility == DefaultBoolean.False || listEntries.Count == 0)
            {
                return Rectangle.Empty;
            }
            List<Size> listSizes = listEntries.Select(entry => EntrySize(g, entry)).ToList();
            bool bRow = Legend.Direction == LegendDirection.LeftToRight;
            int iWidth = bRow ? listSizes.Sum(s => s.Width) + Legend.HorizontalIndent * (listSizes.Count - 1) : listSizes.Max(s => s.Width);
            int iHeight = bRow ? listSizes.Max(s => s.Height) : listSizes.Sum(s => s.Height + 2) - 2;
            if (ShowTitle)
            {
                Size sizeTitle = Size.Ceiling(g.MeasureString(Legend.Title.Text, TitleFont));
                iWidth = Math.Max(iWidth, sizeTitle.Width);
                iHeight += sizeTitle.Height + 2;
            }
            iWidth += Legend.Padding.Left + Legend.Padding.Right;
            iHeight += 4;

            int iX = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left ? rectPlot.Left
                : Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Center ? rectPlot.Left + (rectPlot.Width - iWidth) / 2
                : rectPlot.Right - iWidth;
            int iY;
            switch (Legend.AlignmentVertical)
            {
                case LegendAlignmentVertical.TopOutside:
                    iY = rectPlot.Top;
                    rectPlot = Rectangle.FromLTRB(rectPlot.Left, rectPlot.Top + iHeight + 4, rectPlot.Right, rectPlot.Bottom);
                    break;
                case LegendAlignmentVertical.BottomOutside:
                    iY = rectPlot.Bottom - iHeight;
                    rectPlot.Height -= iHeight + 4;
                    break;
                case LegendAlignmentVertical.Top:
                    iY = rectPlot.Top + 4;
                    break;
                case LegendAlignmentVertical.Center:
                    iY = rectPlot.Top + (rectPlot.Height - iHeight) / 2;
                    break;
                default:
                    iY = rectPlot.Bottom - iHeight - 4;
                    break;
            }
            return new Rectangle(iX, iY, iWidth, iHeight);
        }

        private void DrawLegend(Graphics g, Rectangle rect, List<LegendEntry> listEntries)
        {
            TextRenderingHint hintBefore = g.TextRenderingHint;
            if (Legend.EnableAntialiasing != DefaultBoolean.Default)
            {
                g.TextRenderingHint = Legend.EnableAntialiasing == DefaultBoolean.True ? TextRenderingHint.AntiAlias : TextRenderingHint.SingleBitPerPixelGridFit;
            }
            using (Brush brushBack = new SolidBrush(Legend.BackColor))
            using (Brush brushText = new SolidBrush(ForeColor))
            {
                g.FillRectangle(brushBack, rect);
                if (Legend.Border.Visibility != DefaultBoolean.False)
                {
                    g.DrawRectangle(Pens.Gray, rect);
                }
                int iX = rect.Left + Legend.Padding.Left;
                int iY = rect.Top + 2;
                if (ShowTitle)
                {
                    g.DrawString(Legend.Title.Text, TitleFont, brushText, iX, iY);
                    iY += (int)Math.Ceiling(g.MeasureString(Legend.Title.Text, TitleFont).Height) + 2;
                }
                foreach (LegendEntry entry in listEntries)
                {
                    Size size = EntrySize(g, entry);
                    Rectangle rectMarker = new Rectangle(iX, iY + (size.Height - entry.MarkerSize.Height) / 2, entry.MarkerSize.Width, entry.MarkerSize.Height);
                    if (entry.Image != null)
                    {
                        g.DrawImage(entry.Image, rectMarker);
                    }
                    else
                    {
                        using (Brush brush = new SolidBrush(entry.Color))
                        {
                            g.FillRectangle(brush, rectMarker);
                        }
                    }
                    g.DrawString(entry.Text ?? "", LegendFont, brushText, rectMarker.Right + 4, iY + (size.Height - LegendFont.Height) / 2);
                    if (Legend.Direction == LegendDirection.LeftToRight)
                    {
                        iX += size.Width + Legend.HorizontalIndent;
                    }
                    else
                    {
                        iY += size.Height + 2;
                    }
                }
            }
            g.TextRenderingHint = hintBefore;
        }

        #endregion

        #region Doughnut

        /// <summary>
        /// One ring per doughnut series, side by side. A segment sweeps its point's share of the
        /// total from Rotation on, in SweepDirection, filled with the point's Color.
        /// </summary>
        private void DrawDoughnuts(Graphics g, Rectangle rectPlot, List<Series> listSeries, Dictionary<Series, Color> dictColor)
        {
            List<Series> listRings = listSeries.Where(s => s.View is DoughnutSeriesView).ToList();
            int iCellWidth = rectPlot.Width / listRings.Count;
            for (int i = 0; i < listRings.Count; i++)
            {
                Series series = listRings[i];
                DoughnutSeriesView view = (DoughnutSeriesView)series.View;
                double dTotal = series.Points.Sum(p => Math.Max(0, p.Values[0]));
                float fDiameter = Math.Min(iCellWidth, rectPlot.Height);
                if (dTotal <= 0 || fDiameter < 1)
                {
                    continue;
                }
                RectangleF rectOuter = new RectangleF(rectPlot.Left + i * iCellWidth + (iCellWidth - fDiameter) / 2, rectPlot.Top + (rectPlot.Height - fDiameter) / 2, fDiameter, fDiameter);
                RectangleF rectInner = rectOuter;
                float fInset = fDiameter * (100 - view.HoleRadiusPercent) / 200f;
                rectInner.Inflate(-fInset, -fInset);
                float fAngle = view.Rotation;
                float fSign = view.SweepDirection == PieSweepDirection.Clockwise ? 1 : -1;
                foreach (SeriesPoint point in series.Points)
                {
                    float fSweep = fSign * (float)(360 * Math.Max(0, point.Values[0]) / dTotal);
                    if (fSweep == 0)
                    {
                        continue;
                    }
                    Color color = Shade(point.Color.IsEmpty ? dictColor[series] : point.Color);
                    using (GraphicsPath path = new GraphicsPath())
                    using (Brush brush = new SolidBrush(color))
                    {
                        path.AddArc(rectOuter, fAngle, fSweep);
                        if (rectInner.Width >= 1)
                        {
                            path.AddArc(rectInner, fAngle + fSweep, -fSweep);
                        }
                        else
                        {
                            path.AddLine(rectOuter.Left + fDiameter / 2, rectOuter.Top + fDiameter / 2, rectOuter.Left + fDiameter / 2, rectOuter.Top + fDiameter / 2);
                        }
                        path.CloseFigure();
                        g.FillPath(brush, path);
                        if (view.Border.Visibility != DefaultBoolean.False)
                        {
                            using (Pen pen = new Pen(ControlPaint.Dark(color)))
                            {
                                g.DrawPath(pen, path);
                            }
                        }
                    }
                    if (series.LabelsVisibility == DefaultBoolean.True)
                    {
                        double dMiddle = (fAngle + fSweep / 2) * Math.PI / 180;
                        float fRadius = (fDiameter + rectInner.Width) / 4;
                        // This stub labels a point with its plain value only and ignores any label
                        // text pattern, whereas DevExpress formats series labels by their pattern.
                        string strLabel = FormatPattern(null, point.Argument, point.Values[0]);
                        SizeF sizeLabel = g.MeasureString(strLabel, Font);
                        using (Brush brush = new SolidBrush(ForeColor))
                        {
                            g.DrawString(strLabel, Font, brush, rectOuter.Left + fDiameter / 2 + fRadius * (float)Math.Cos(dMiddle) - sizeLabel.Width / 2,
                                rectOuter.Top + fDiameter / 2 + fRadius * (float)Math.Sin(dMiddle) - sizeLabel.Height / 2);
                        }
                    }
                    fAngle += fSweep;
                }
            }
        }

        #endregion

        #region XY diagram

        /// <summary>
        /// The axis' shown range: VisualRange, else WholeRange, else the data's; then its side
        /// margins.
        /// </summary>
        private static void ResolveRange(Axis axis, IEnumerable<double> data, out double dLow, out double dHigh)
        {
            AxisRange range = axis.VisualRange.Auto ? axis.WholeRange : axis.VisualRange;
            dLow = range.Auto ? data.DefaultIfEmpty(0).Min() : range.Min;
            dHigh = range.Auto ? data.DefaultIfEmpty(1).Max() : range.Max;
            if (dHigh <= dLow)
            {
                dHigh = dLow + 1;
            }
            double dMargin = range.AutoSideMargins ? (dHigh - dLow) / 20 : range.SideMarginsValue;
            dLow -= dMargin;
            dHigh += dMargin;
        }

        /// <summary>
        /// Round values about five steps apart within [dLow, dHigh].
        /// </summary>
        private static List<double> AutoTicks(double dLow, double dHigh)
        {
            double dRaw = (dHigh - dLow) / 5;
            double dMagnitude = Math.Pow(10, Math.Floor(Math.Log10(dRaw)));
            double dFactor = dRaw / dMagnitude;
            double dStep = (dFactor < 1.5 ? 1 : dFactor < 3 ? 2 : dFactor < 7 ? 5 : 10) * dMagnitude;
            List<double> listTicks = new List<double>();
            for (double d = Math.Ceiling(dLow / dStep) * dStep; d <= dHigh + dStep * 1e-9; d += dStep)
            {
                listTicks.Add(Math.Abs(d) < dStep * 1e-9 ? 0 : d);
            }
            return listTicks;
        }

        /// <summary>
        /// The axis' labels (its custom ones, else automatic ones formatted with Label.TextPattern),
        /// each passed through CustomDrawAxisLabel while the axis is shown.
        /// </summary>
        private List<(double Value, string Text, Color Color)> AxisLabels(Axis axis, double dLow, double dHigh)
        {
            IEnumerable<(double, string, Color)> labels = axis.CustomLabels.Count > 0
                ? axis.CustomLabels.Select(c => (c.AxisValue, c.Text, c.TextColor.IsEmpty ? ForeColor : c.TextColor))
                : AutoTicks(dLow, dHigh).Select(d => (d, FormatPattern(axis.Label.TextPattern, null, d), ForeColor));
            List<(double, string, Color)> listLabels = new List<(double, string, Color)>();
            foreach ((double dValue, string strText, Color color) in labels.ToList())
            {
                CustomDrawAxisLabelEventArgs args = new CustomDrawAxisLabelEventArgs(new AxisLabelItem(axis, strText));
                if (axis.Visibility != DefaultBoolean.False)
                {
                    CustomDrawAxisLabel?.Invoke(this, args);
                }
                listLabels.Add((dValue, args.Item.Text, color));
            }
            return listLabels;
        }

        private void DrawXY(Graphics g, Rectangle rectPlot, XYDiagram diagram, List<Series> listSeries, Dictionary<Series, Color> dictColor)
        {
            AxisX axisX = diagram.AxisX;
            AxisY axisY = diagram.AxisY;
            ResolveRange(axisX, listSeries.SelectMany(s => s.Points.Select(ArgumentValue)), out double dX0, out double dX1);
            ResolveRange(axisY, listSeries.SelectMany(s => s.Points.Select(p => p.Values[0])), out double dY0, out double dY1);
            bool bShowX = axisX.Visibility != DefaultBoolean.False;
            bool bShowY = axisY.Visibility != DefaultBoolean.False;
            var listLabelsX = AxisLabels(axisX, dX0, dX1);
            var listLabelsY = AxisLabels(axisY, dY0, dY1);

            // The labels' room comes off the pane.
            int iLeft = bShowY ? listLabelsY.Select(l => (int)Math.Ceiling(g.MeasureString(l.Text ?? "", Font).Width)).DefaultIfEmpty(0).Max() + 6 : 0;
            int iBottom = bShowX ? Font.Height + 6 : 0;
            rectPlot = Rectangle.FromLTRB(rectPlot.Left + iLeft, rectPlot.Top + Font.Height / 2, rectPlot.Right - 4, rectPlot.Bottom - iBottom);
            if (rectPlot.Width < 2 || rectPlot.Height < 2)
            {
                return;
            }
            Rectangle rectPane = rectPlot;
            Func<double, float> toX = d => (float)(axisX.Reverse ? rectPane.Right - (d - dX0) / (dX1 - dX0) * rectPane.Width : rectPane.Left + (d - dX0) / (dX1 - dX0) * rectPane.Width);
            Func<double, float> toY = d => (float)(axisY.Reverse ? rectPane.Top + (d - dY0) / (dY1 - dY0) * rectPane.Height : rectPane.Bottom - (d - dY0) / (dY1 - dY0) * rectPane.Height);
            List<double> listTicksX = listLabelsX.Select(l => l.Value).ToList();
            List<double> listTicksY = listLabelsY.Select(l => l.Value).ToList();

            using (Brush brushPane = new SolidBrush(diagram.DefaultPane.BackColor))
            {
                g.FillRectangle(brushPane, rectPane);
            }
            DrawGridLines(axisX.GridLines, listTicksX, (pen, d) => g.DrawLine(pen, toX(d), rectPane.Top, toX(d), rectPane.Bottom));
            DrawGridLines(axisY.GridLines, listTicksY, (pen, d) => g.DrawLine(pen, rectPane.Left, toY(d), rectPane.Right, toY(d)));
            DrawConstantLines(g, diagram, true, rectPane, toX, toY);

            // The series' lines, kept for the crosshair.
            List<(Series Series, SeriesPoint Point, PointF Location)> listDrawn = new List<(Series, SeriesPoint, PointF)>();
            g.SetClip(rectPane);
            foreach (Series series in listSeries.Where(s => s.Points.Count > 0))
            {
                var listPoints = series.Points.Select((p, i) => (Point: p, Location: new PointF(toX(ArgumentValue(p, i)), toY(p.Values[0])))).OrderBy(t => t.Location.X).ToList();
                PointF[] locations = listPoints.Select(t => t.Location).ToArray();
                using (Pen pen = new Pen(dictColor[series], 2))
                {
                    // This stub draws a spline curve only for a SplineSeriesView with three or
                    // more points and straight lines for every other view, whereas DevExpress
                    // draws each view type, such as bars, areas or points, in its own way.
                    if (locations.Length >= 3 && series.View is SplineSeriesView)
                    {
                        g.DrawCurve(pen, locations);
                    }
                    else if (locations.Length >= 2)
                    {
                        g.DrawLines(pen, locations);
                    }
                    else
                    {
                        g.DrawEllipse(pen, locations[0].X - 2, locations[0].Y - 2, 4, 4);
                    }
                }
                foreach (var t in listPoints)
                {
                    listDrawn.Add((series, t.Point, t.Location));
                    if (series.LabelsVisibility == DefaultBoolean.True)
                    {
                        using (Brush brush = new SolidBrush(dictColor[series]))
                        {
                            // As in the doughnut case, this stub shows only the plain value here
                            // and ignores the series label's text pattern, whereas DevExpress
                            // applies that pattern.
                            g.DrawString(FormatPattern(null, t.Point.Argument, t.Point.Values[0]), Font, brush, t.Location.X, t.Location.Y - Font.Height);
                        }
                    }
                }
            }
            g.ResetClip();
            DrawConstantLines(g, diagram, false, rectPane, toX, toY);

            if (diagram.DefaultPane.BorderVisible)
            {
                g.DrawRectangle(Pens.Gray, rectPane);
            }
            if (bShowX)
            {
                DrawAxis(g, axisX, listLabelsX, true, rectPane, toX);
            }
            if (bShowY)
            {
                DrawAxis(g, axisY, listLabelsY, false, rectPane, toY);
            }
            if (_pointMouse is Point pointMouse && rectPane.Contains(pointMouse) && listDrawn.Count > 0)
            {
                DrawCrosshair(g, rectPane, pointMouse, listDrawn, dictColor);
            }
        }

        /// <summary>
        /// Major lines at the ticks; minor ones, dotted, halfway between them.
        /// </summary>
        private static void DrawGridLines(GridLines gridLines, List<double> listTicks, Action<Pen, double> draw)
        {
            using (Pen pen = new Pen(gridLines.Color))
            using (Pen penMinor = new Pen(gridLines.Color) { DashStyle = DashStyle.Dot })
            {
                if (gridLines.Visible)
                {
                    listTicks.ForEach(d => draw(pen, d));
                }
                if (gridLines.MinorVisible)
                {
                    listTicks.Zip(listTicks.Skip(1), (a, b) => (a + b) / 2).ToList().ForEach(d => draw(penMinor, d));
                }
            }
        }

        private static void DrawConstantLines(Graphics g, XYDiagram diagram, bool bBehind, Rectangle rectPane, Func<double, float> toX, Func<double, float> toY)
        {
            foreach (ConstantLine line in diagram.AxisX.ConstantLines.Where(c => c.ShowBehind == bBehind))
            {
                using (Pen pen = new Pen(line.Color))
                {
                    g.DrawLine(pen, toX(line.AxisValue), rectPane.Top, toX(line.AxisValue), rectPane.Bottom);
                }
            }
            foreach (ConstantLine line in diagram.AxisY.ConstantLines.Where(c => c.ShowBehind == bBehind))
            {
                using (Pen pen = new Pen(line.Color))
                {
                    g.DrawLine(pen, rectPane.Left, toY(line.AxisValue), rectPane.Right, toY(line.AxisValue));
                }
            }
        }

        /// <summary>
        /// The axis line along the pane's bottom (X) or left (Y), its tickmarks and labels.
        /// </summary>
        private void DrawAxis(Graphics g, Axis axis, List<(double Value, string Text, Color Color)> listLabels, bool bX, Rectangle rectPane, Func<double, float> toPixel)
        {
            using (Pen pen = new Pen(axis.Color))
            {
                if (bX)
                {
                    g.DrawLine(pen, rectPane.Left, rectPane.Bottom, rectPane.Right, rectPane.Bottom);
                }
                else
                {
                    g.DrawLine(pen, rectPane.Left, rectPane.Top, rectPane.Left, rectPane.Bottom);
                }
                List<double> listTicks = listLabels.Select(l => l.Value).ToList();
                List<(double, int)> listMarks = new List<(double, int)>();
                if (axis.Tickmarks.Visible)
                {
                    listMarks.AddRange(listTicks.Select(d => (d, 4)));
                }
                if (axis.Tickmarks.MinorVisible)
                {
                    listMarks.AddRange(listTicks.Zip(listTicks.Skip(1), (a, b) => ((a + b) / 2, 2)));
                }
                foreach ((double dValue, int iLength) in listMarks)
                {
                    float f = toPixel(dValue);
                    if (bX)
                    {
                        g.DrawLine(pen, f, rectPane.Bottom, f, rectPane.Bottom + iLength);
                    }
                    else
                    {
                        g.DrawLine(pen, rectPane.Left - iLength, f, rectPane.Left, f);
                    }
                }
            }
            foreach ((double dValue, string strText, Color color) in listLabels)
            {
                SizeF size = g.MeasureString(strText ?? "", Font);
                float f = toPixel(dValue);
                using (Brush brush = new SolidBrush(color))
                {
                    if (bX)
                    {
                        g.DrawString(strText, Font, brush, f - size.Width / 2, rectPane.Bottom + 5);
                    }
                    else
                    {
                        g.DrawString(strText, Font, brush, rectPane.Left - 5 - size.Width, f - size.Height / 2);
                    }
                }
            }
        }

        /// <summary>
        /// At the drawn argument nearest the mouse: one group with the argument as its header and
        /// each series' point there, passed through CustomDrawCrosshair, then drawn in a box.
        /// </summary>
        private void DrawCrosshair(Graphics g, Rectangle rectPane, Point pointMouse, List<(Series Series, SeriesPoint Point, PointF Location)> listDrawn, Dictionary<Series, Color> dictColor)
        {
            var nearest = listDrawn.OrderBy(t => Math.Abs(t.Location.X - pointMouse.X)).First();
            var listAtArgument = listDrawn.GroupBy(t => t.Series).Select(grp => grp.OrderBy(t => Math.Abs(t.Location.X - nearest.Location.X)).First()).ToList();
            CrosshairElementGroup group = new CrosshairElementGroup(new CrosshairElement(FormatPattern("{A}", nearest.Point.Argument, 0), ForeColor));
            foreach (var t in listAtArgument)
            {
                group.Elements.Add(new CrosshairElement(t.Series.Name + ": " + FormatPattern(t.Series.CrosshairLabelPattern, t.Point.Argument, t.Point.Values[0]), dictColor[t.Series]));
            }
            CustomDrawCrosshairEventArgs args = new CustomDrawCrosshairEventArgs(new List<CrosshairElementGroup> { group });
            CustomDrawCrosshair?.Invoke(this, args);

            if (CrosshairOptions.ShowArgumentLine)
            {
                g.DrawLine(Pens.Gray, nearest.Location.X, rectPane.Top, nearest.Location.X, rectPane.Bottom);
            }
            foreach (var t in listAtArgument)
            {
                using (Brush brush = new SolidBrush(dictColor[t.Series]))
                {
                    g.FillEllipse(brush, t.Location.X - 3, t.Location.Y - 3, 6, 6);
                }
            }
            List<CrosshairElement> listLines = args.CrosshairElementGroups.SelectMany(grp => new[] { grp.HeaderElement }.Concat(grp.Elements)).Where(el => el.Visible).ToList();
            if (listLines.Count == 0)
            {
                return;
            }
            int iWidth = listLines.Max(el => (int)Math.Ceiling(g.MeasureString(el.Text, Font).Width)) + 6;
            Rectangle rectBox = new Rectangle(pointMouse.X + 12, pointMouse.Y + 12, iWidth, listLines.Count * Font.Height + 4);
            rectBox.X = Math.Min(rectBox.X, ClientSize.Width - rectBox.Width - 1);
            rectBox.Y = Math.Min(rectBox.Y, ClientSize.Height - rectBox.Height - 1);
            g.FillRectangle(Brushes.WhiteSmoke, rectBox);
            g.DrawRectangle(Pens.Gray, rectBox);
            for (int i = 0; i < listLines.Count; i++)
            {
                using (Brush brush = new SolidBrush(listLines[i].Color))
                {
                    g.DrawString(listLines[i].Text, Font, brush, rectBox.Left + 3, rectBox.Top + 2 + i * Font.Height);
                }
            }
        }

        #endregion
    }
}
