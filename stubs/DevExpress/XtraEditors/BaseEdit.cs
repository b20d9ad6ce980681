// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor: a control holding an EditValue, with its settings in Properties (whose
    /// appearance gives the control its colours).
    /// </summary>
    public class BaseEdit : BaseControl
    {
        private object _editValue;

        public BaseEdit()
        {
            PropertiesCore = CreateProperties();
            UseAppearance(PropertiesCore.Appearance);
            EventHandler repaint = (sender, e) => Invalidate();
            PropertiesCore.AppearanceDisabled.Changed += repaint;
            PropertiesCore.AppearanceFocused.Changed += repaint;
            PropertiesCore.AppearanceReadOnly.Changed += repaint;
        }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                if (!Equals(_editValue, value))
                {
                    _editValue = value;
                    OnEditValueChanged();
                }
            }
        }

        internal EditProperties PropertiesCore { get; }

        internal void SetFocusable(bool bFocusable)
        {
            SetStyle(ControlStyles.Selectable, bFocusable);
            TabStop = bFocusable;
        }

        internal virtual EditProperties CreateProperties()
        {
            return new EditProperties(this);
        }

        protected virtual void OnEditValueChanged()
        {
            Invalidate();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The appearance of the current state (disabled, read-only, focused or normal), filled in
        /// from the normal one. Disabled text is grey unless AppearanceDisabled sets its colour.
        /// </summary>
        internal AppearanceObject GetViewAppearance()
        {
            EditProperties p = PropertiesCore;
            AppearanceObject state = !Enabled ? p.AppearanceDisabled : p.ReadOnly ? p.AppearanceReadOnly : Focused ? p.AppearanceFocused : p.Appearance;
            AppearanceObject view = AppearanceObject.Combine(Font, ForeColor, state, p.Appearance);
            if (!Enabled && !p.AppearanceDisabled.Options.UseForeColor)
                view.ForeColor = SystemColors.GrayText;
            return view;
        }

        /// <summary>Draws the editor's border (none for NoBorder) in the appearance's border colour.</summary>
        internal void DrawBorder(Graphics graphics, AppearanceObject appearance)
        {
            if (PropertiesCore.BorderStyle == BorderStyles.NoBorder)
                return;
            Color color = appearance.Options.UseBorderColor ? appearance.BorderColor : SystemColors.ControlDark;
            if (color.A != 0)
            {
                using (Pen pen = new Pen(color))
                    graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>The settings of an editor, shared by all kinds.</summary>
    public class EditProperties : ISupportInitialize
    {
        private BorderStyles _borderStyle;
        private bool _bReadOnly;
        private bool _bAllowFocused = true;

        internal EditProperties(BaseEdit owner)
        {
            Owner = owner;
        }

        internal BaseEdit Owner { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Owner.Invalidate(); }
        }

        public bool ReadOnly
        {
            get { return _bReadOnly; }
            set { _bReadOnly = value; Owner.Invalidate(); }
        }

        /// <summary>False keeps the editor from taking the focus.</summary>
        public bool AllowFocused
        {
            get { return _bAllowFocused; }
            set { _bAllowFocused = value; Owner.SetFocusable(value); }
        }

        public string AccessibleName
        {
            get { return Owner.AccessibleName; }
            set { Owner.AccessibleName = value; }
        }

        public AccessibleRole AccessibleRole
        {
            get { return Owner.AccessibleRole; }
            set { Owner.AccessibleRole = value; }
        }

        /// <summary>Designer code brackets its settings with these; nothing waits for the end.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
