// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    /// <summary>
    /// A round gauge. Its scales are laid out in a square of ModelSize units, which is stretched
    /// into Bounds (kept square and centred when ProportionalStretch is set).
    /// </summary>
    public class CircularGauge : GaugePart, IGauge, ISupportInitialize
    {
        private const float ModelSize = 250f;
        private Rectangle _bounds;

        public CircularGauge()
        {
            Scales = new GaugeList<ArcScaleComponent>(OnChanged);
        }

        public string Name { get; set; }
        public bool ProportionalStretch { get; set; }
        public GaugeList<ArcScaleComponent> Scales { get; }

        public Rectangle Bounds
        {
            get { return _bounds; }
            set
            {
                _bounds = value;
                OnChanged();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        internal void Draw(Graphics g)
        {
            float fScaleX = _bounds.Width / ModelSize;
            float fScaleY = _bounds.Height / ModelSize;
            if (ProportionalStretch)
            {
                fScaleX = fScaleY = Math.Min(fScaleX, fScaleY);
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(_bounds.X + (_bounds.Width - ModelSize * fScaleX) / 2, _bounds.Y + (_bounds.Height - ModelSize * fScaleY) / 2);
            g.ScaleTransform(fScaleX, fScaleY);
            foreach (ArcScaleComponent scale in Scales)
            {
                scale.Draw(g);
            }
            g.Restore(state);
        }
    }

    /// <summary>
    /// A scale from MinValue to MaxValue laid along an arc from StartAngle to EndAngle (degrees,
    /// clockwise from the right, so -90 points up) around Center. Its ranges are drawn as bands.
    /// </summary>
    public class ArcScaleComponent : GaugePart, ISupportInitialize
    {
        private const int ArcSteps = 64;

        public ArcScaleComponent()
        {
            Ranges = new GaugeList<IRange>(OnChanged);
        }

        public string Name { get; set; }
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }
        public PointF2D Center { get; set; }
        public float RadiusX { get; set; }
        public float RadiusY { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100f;
        public float Value { get; set; }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public Tickmark MajorTickmark { get; } = new Tickmark();
        public Tickmark MinorTickmark { get; } = new Tickmark();
        public ShapeAppearance AppearanceMajorTickmark { get; } = new ShapeAppearance();
        public ShapeAppearance AppearanceMinorTickmark { get; } = new ShapeAppearance();
        public TextAppearance AppearanceTickmarkText { get; } = new TextAppearance();
        public GaugeList<IRange> Ranges { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        /// <summary>
        /// Fills each range as a band centred ShapeOffset off the radius, its thickness going
        /// from StartThickness to EndThickness. Values outside the scale are cut to its ends.
        /// </summary>
        internal void Draw(Graphics g)
        {
            foreach (ArcScaleRange range in Ranges)
            {
                float fStart = AngleOf(range.StartValue);
                float fEnd = AngleOf(range.EndValue);
                if (fStart == fEnd || range.AppearanceRange.ContentBrush == null)
                {
                    continue;
                }
                PointF[] points = new PointF[2 * (ArcSteps + 1)];
                for (int i = 0; i <= ArcSteps; i++)
                {
                    float t = (float)i / ArcSteps;
                    double dAngle = (fStart + t * (fEnd - fStart)) * Math.PI / 180;
                    float fHalf = (range.StartThickness + t * (range.EndThickness - range.StartThickness)) / 2;
                    points[i] = PointAt(dAngle, range.ShapeOffset + fHalf);
                    points[points.Length - 1 - i] = PointAt(dAngle, range.ShapeOffset - fHalf);
                }
                using (SolidBrush brush = new SolidBrush(range.AppearanceRange.ContentBrush.Color))
                {
                    g.FillPolygon(brush, points);
                }
            }
        }

        private float AngleOf(float fValue)
        {
            float fInScale = Math.Max(MinValue, Math.Min(MaxValue, fValue));
            return StartAngle + (fInScale - MinValue) / (MaxValue - MinValue) * (EndAngle - StartAngle);
        }

        private PointF PointAt(double dAngle, float fOffset)
        {
            return new PointF(Center.X + (RadiusX + fOffset) * (float)Math.Cos(dAngle), Center.Y + (RadiusY + fOffset) * (float)Math.Sin(dAngle));
        }
    }
}
