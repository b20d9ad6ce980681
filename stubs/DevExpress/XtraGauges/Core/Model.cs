// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;

namespace DevExpress.XtraGauges.Core.Model
{
    public enum TickmarkShapeType { Style6 }

    public enum LabelOrientation { Inward }

    public interface IRange
    {
        float StartValue { get; set; }
        float EndValue { get; set; }
        ShapeAppearance AppearanceRange { get; }
    }

    /// <summary>
    /// A band of a scale between two values, filled with AppearanceRange.ContentBrush. Its
    /// thickness goes from StartThickness to EndThickness; ShapeOffset moves it off the radius.
    /// </summary>
    public class ArcScaleRange : GaugePart, IRange
    {
        private float _fStartValue;
        private float _fEndValue;

        public ArcScaleRange()
        {
            AppearanceRange = new ShapeAppearance { Changed = OnChanged };
        }

        public string Name { get; set; }
        public float StartThickness { get; set; }
        public float EndThickness { get; set; }
        public float ShapeOffset { get; set; }
        public ShapeAppearance AppearanceRange { get; }

        public float StartValue
        {
            get { return _fStartValue; }
            set
            {
                _fStartValue = value;
                OnChanged();
            }
        }

        public float EndValue
        {
            get { return _fEndValue; }
            set
            {
                _fEndValue = value;
                OnChanged();
            }
        }
    }

    public class ShapeAppearance : GaugePart
    {
        private SolidBrushObject _contentBrush;

        public SolidBrushObject BorderBrush { get; set; }

        public SolidBrushObject ContentBrush
        {
            get { return _contentBrush; }
            set
            {
                _contentBrush = value;
                OnChanged();
            }
        }
    }

    public class TextAppearance
    {
        public Font Font { get; set; }
        public SolidBrushObject TextBrush { get; set; }
    }

    /// <summary>
    /// How a scale's tick marks look. Tick marks are not drawn by this stand-in.
    /// </summary>
    public class Tickmark
    {
        public bool AllowTickOverlap { get; set; }
        public string FormatString { get; set; }
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
        public bool ShowTick { get; set; } = true;
    }
}
