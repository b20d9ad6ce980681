// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A container painted by the painter CreatePainter gives (skinned in the Skin style, plain otherwise).</summary>
    public class PanelControl : BaseControl, IPanelControlOwner
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.ContainerControl, true);
            SetStyle(ControlStyles.Selectable, false);
            UseAppearance(Appearance);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>NoBorder draws none; other styles a one-pixel line.</summary>
        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        protected virtual ObjectPainter CreatePainter()
        {
            if (LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                return new SkinGroupObjectPainter(this, LookAndFeel, "");
            return new GroupObjectPainter();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GroupObjectInfoArgs args = new GroupObjectInfoArgs
            {
                Graphics = e.Graphics,
                Bounds = ClientRectangle,
                State = State,
                Appearance = Appearance,
                BorderStyle = _borderStyle,
            };
            CreatePainter().DrawObject(args);
            base.OnPaint(e);
        }
    }

    /// <summary>A line across the middle, along the control's longer side.</summary>
    public class SeparatorControl : BaseControl
    {
        private Color _lineColor = SystemColors.ControlDark;
        private int _lineThickness = 1;

        public SeparatorControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        public int LineThickness
        {
            get { return _lineThickness; }
            set { _lineThickness = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle client = ClientRectangle;
            // This stub takes the line's direction from the control's longer side, unlike
            // DevExpress, whose SeparatorControl takes it from its LineOrientation property.
            Rectangle line = client.Width >= client.Height
                ? new Rectangle(client.Left, client.Top + (client.Height - _lineThickness) / 2, client.Width, _lineThickness)
                : new Rectangle(client.Left + (client.Width - _lineThickness) / 2, client.Top, _lineThickness, client.Height);
            using (Brush brush = new SolidBrush(_lineColor))
                e.Graphics.FillRectangle(brush, line);
            base.OnPaint(e);
        }
    }
}
