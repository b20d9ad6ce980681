// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class TrackBarValueToolTipEventArgs : EventArgs
    {
        public TrackBarValueToolTipEventArgs(ToolTipControllerShowEventArgs showArgs)
        {
            ShowArgs = showArgs;
        }

        public ToolTipControllerShowEventArgs ShowArgs { get; }
    }

    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);

    /// <summary>
    /// A horizontal track bar. Value stays within Properties.Minimum..Maximum and is its EditValue.
    /// A click on the track line (ShouldUpdateValueFromPoint) or on the thumb, and a drag, set the
    /// value (UpdateValueFromPoint); so do the arrow keys and the mouse wheel, unless a MouseWheel
    /// handler marks its DXMouseEventArgs handled. While dragging, the value is shown in a tool
    /// tip whose text BeforeShowValueToolTip handlers may change. Its background is transparent:
    /// what its parent draws shows around the line and the thumb.
    /// </summary>
    public class TrackBarControl : BaseEdit
    {
        private readonly ToolTip _valueToolTip = new ToolTip();
        private bool _bDragging;

        public TrackBarControl()
        {
            base.EditValue = 0;
            BackColor = Color.Transparent;
        }

        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;

        public TrackBarProperties Properties
        {
            get { return (TrackBarProperties)PropertiesCore; }
        }

        protected TrackBarViewInfo ViewInfo
        {
            get { return new TrackBarViewInfo(this); }
        }

        public int Value
        {
            get { return (int)base.EditValue; }
            set { base.EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        /// <summary>Takes a number (null gives Minimum) and keeps it in range.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set { Value = value == null ? Properties.Minimum : Convert.ToInt32(value); }
        }

        internal override EditProperties CreateProperties()
        {
            return new TrackBarProperties(this);
        }

        protected virtual bool ShouldUpdateValueFromPoint(Point pt)
        {
            return ViewInfo.TrackLineRect.Contains(pt);
        }

        /// <summary>Sets the value whose place on the track line is nearest the point's X.</summary>
        protected virtual void UpdateValueFromPoint(Point pt)
        {
            Rectangle line = ViewInfo.TrackLineRect;
            int range = Properties.Maximum - Properties.Minimum;
            if (line.Width > 0)
                Value = Properties.Minimum + (int)Math.Round((double)(pt.X - line.Left) * range / line.Width);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !Properties.ReadOnly)
            {
                if (ViewInfo.ThumbRect.Contains(e.Location))
                    _bDragging = true;
                else if (ShouldUpdateValueFromPoint(e.Location))
                {
                    UpdateValueFromPoint(e.Location);
                    _bDragging = true;
                }
                if (_bDragging)
                    ShowValueToolTip();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_bDragging)
            {
                UpdateValueFromPoint(e.Location);
                ShowValueToolTip();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _bDragging = false;
            _valueToolTip.Hide(this);
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            DXMouseEventArgs args = new DXMouseEventArgs(e);
            base.OnMouseWheel(args);
            if (!args.Handled && !Properties.ReadOnly)
                Value += Math.Sign(args.Delta);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The arrow keys step by one here, unlike DevExpress, which steps by
            // Properties.SmallChange.
            if (!Properties.ReadOnly && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down))
                Value--;
            else if (!Properties.ReadOnly && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up))
                Value++;
            base.OnKeyDown(e);
        }

        private void ShowValueToolTip()
        {
            if (!Properties.ShowValueToolTip || !IsHandleCreated || FindForm() == null)
                return;
            TrackBarValueToolTipEventArgs args = new TrackBarValueToolTipEventArgs(new ToolTipControllerShowEventArgs { ToolTip = Value.ToString() });
            BeforeShowValueToolTip?.Invoke(this, args);
            Rectangle thumb = ViewInfo.ThumbRect;
            _valueToolTip.Show(args.ShowArgs.ToolTip, this, thumb.Right, thumb.Top - 20);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TrackBarViewInfo viewInfo = ViewInfo;
            Rectangle line = viewInfo.TrackLineRect;
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, line);
            if (Properties.TickStyle != TickStyle.None && Properties.TickFrequency > 0)
            {
                int range = Math.Max(1, Properties.Maximum - Properties.Minimum);
                for (int v = Properties.Minimum; v <= Properties.Maximum; v += Properties.TickFrequency)
                {
                    int x = line.Left + (v - Properties.Minimum) * line.Width / range;
                    e.Graphics.DrawLine(SystemPens.ControlDark, x, line.Bottom + 4, x, line.Bottom + 7);
                }
            }
            Rectangle thumb = viewInfo.ThumbRect;
            // The line and thumb are flat system-colour rectangles in this stub, unlike
            // DevExpress, which paints them by the look and feel or skin.
            e.Graphics.FillRectangle(Enabled ? SystemBrushes.Highlight : SystemBrushes.ControlDark, thumb);
            if (Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }
    }

    public class TrackBarProperties : EditProperties
    {
        private int _minimum;
        private int _maximum = 10;
        private int _tickFrequency = 1;
        private TickStyle _tickStyle = TickStyle.BottomRight;

        internal TrackBarProperties(TrackBarControl owner) : base(owner)
        {
        }

        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; _maximum = Math.Max(_maximum, value); Clamp(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; _minimum = Math.Min(_minimum, value); Clamp(); }
        }

        public int TickFrequency
        {
            get { return _tickFrequency; }
            set { _tickFrequency = value; Owner.Invalidate(); }
        }

        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set { _tickStyle = value; Owner.Invalidate(); }
        }

        /// <summary>Whether dragging shows the value in a tool tip.</summary>
        public bool ShowValueToolTip { get; set; }

        /// <summary>Labels of the values under the ticks; the stand-in draws none.</summary>
        public bool ShowLabels { get; set; }

        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();

        private void Clamp()
        {
            TrackBarControl owner = (TrackBarControl)Owner;
            owner.Value = owner.Value;
            owner.Invalidate();
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where a track bar's parts lie: a 4-pixel track line across the middle, and the thumb at the value.</summary>
    public class TrackBarViewInfo
    {
        private const int ThumbWidth = 10;

        internal TrackBarViewInfo(TrackBarControl owner)
        {
            Rectangle client = owner.ClientRectangle;
            // This stub lays out only a horizontal track, unlike DevExpress, whose track bar can
            // also stand vertically through Properties.Orientation.
            TrackLineRect = new Rectangle(client.Left + ThumbWidth / 2 + 2, client.Top + client.Height / 2 - 2, Math.Max(0, client.Width - ThumbWidth - 4), 4);
            int range = Math.Max(1, owner.Properties.Maximum - owner.Properties.Minimum);
            int x = TrackLineRect.Left + (owner.Value - owner.Properties.Minimum) * TrackLineRect.Width / range;
            ThumbRect = new Rectangle(x - ThumbWidth / 2, client.Top + client.Height / 2 - 9, ThumbWidth, 18);
        }

        public Rectangle TrackLineRect { get; }

        internal Rectangle ThumbRect { get; }
    }
}
