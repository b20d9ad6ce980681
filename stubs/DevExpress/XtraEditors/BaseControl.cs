// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors: a self-painted control with its own look and feel and tool tip. Its
    /// BackColor and ForeColor are those of its appearance (see UseAppearance).
    /// </summary>
    public class BaseControl : Control, ISupportLookAndFeel, ISupportInitialize
    {
        private AppearanceObject _appearance;
        private string _toolTip;
        private ToolTipController _toolTipController;
        private bool _bShowToolTips = true;
        private bool _bHot;
        private bool _bPressed;

        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            LookAndFeel = new UserLookAndFeel(this);
            LookAndFeel.StyleChanged += (sender, e) => Invalidate();
        }

        public UserLookAndFeel LookAndFeel { get; }

        /// <summary>Designer code brackets its settings with these; nothing waits for the end.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public override Color BackColor
        {
            get { return (_appearance != null && _appearance.Options.UseBackColor) ? _appearance.BackColor : base.BackColor; }
            set
            {
                if (_appearance != null)
                    _appearance.BackColor = value;
                else
                    base.BackColor = value;
            }
        }

        public override Color ForeColor
        {
            get { return (_appearance != null && _appearance.Options.UseForeColor) ? _appearance.ForeColor : base.ForeColor; }
            set
            {
                if (_appearance != null)
                    _appearance.ForeColor = value;
                else
                    base.ForeColor = value;
            }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; UpdateToolTip(); }
        }

        /// <summary>The controller that shows ToolTip; while null the default controller does.</summary>
        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                ActiveToolTipController.SetToolTip(this, null);
                _toolTipController = value;
                UpdateToolTip();
            }
        }

        public bool ShowToolTips
        {
            get { return _bShowToolTips; }
            set { _bShowToolTips = value; UpdateToolTip(); }
        }

        private ToolTipController ActiveToolTipController
        {
            get { return _toolTipController ?? ToolTipController.DefaultController; }
        }

        private void UpdateToolTip()
        {
            ActiveToolTipController.SetToolTip(this, _bShowToolTips ? _toolTip : null);
        }

        /// <summary>The state to draw: disabled, pressed (left button down on it), hot (mouse over it) or normal.</summary>
        internal ObjectState State
        {
            get { return !Enabled ? ObjectState.Disabled : _bPressed ? ObjectState.Pressed : _bHot ? ObjectState.Hot : ObjectState.Normal; }
        }

        /// <summary>Makes the control take its BackColor and ForeColor from this appearance and repaint on its changes.</summary>
        internal void UseAppearance(AppearanceObject appearance)
        {
            _appearance = appearance;
            appearance.Changed += (sender, e) =>
            {
                base.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.Empty;
                Invalidate();
            };
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _bHot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _bHot = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _bPressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _bPressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }
    }

    /// <summary>A control with an appearance for each state (normal, disabled, hovered, pressed).</summary>
    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            UseAppearance(Appearance);
            EventHandler repaint = (sender, e) => Invalidate();
            AppearanceDisabled.Changed += repaint;
            AppearanceHovered.Changed += repaint;
            AppearancePressed.Changed += repaint;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        /// <summary>
        /// The appearance of the current state, filled in from the normal one and the control's
        /// font and colours. Disabled text is grey unless AppearanceDisabled sets its colour.
        /// </summary>
        internal AppearanceObject GetViewAppearance()
        {
            ObjectState state = State;
            AppearanceObject stateAppearance = state == ObjectState.Disabled ? AppearanceDisabled
                : state == ObjectState.Pressed ? AppearancePressed
                : state == ObjectState.Hot ? AppearanceHovered
                : Appearance;
            AppearanceObject view = AppearanceObject.Combine(Font, ForeColor, stateAppearance, Appearance);
            if (state == ObjectState.Disabled && !AppearanceDisabled.Options.UseForeColor)
                view.ForeColor = SystemColors.GrayText;
            return view;
        }

        /// <summary>A disabled control shows the back colour of AppearanceDisabled where it sets one.</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (State == ObjectState.Disabled && AppearanceDisabled.Options.UseBackColor)
            {
                using (Brush brush = new SolidBrush(AppearanceDisabled.BackColor))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
