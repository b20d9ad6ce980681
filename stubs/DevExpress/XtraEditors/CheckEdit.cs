// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box with its caption (Text); a click or Space toggles Checked, which is its EditValue.</summary>
    public class CheckEdit : BaseEdit
    {
        private const int BoxSize = 13;

        public CheckEdit()
        {
            base.EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public CheckEditProperties Properties
        {
            get { return (CheckEditProperties)PropertiesCore; }
        }

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            // Any value that is not a bool, null included, is stored as false here, whereas
            // DevExpress keeps the value and maps it to a check state through
            // Properties.ValueChecked and ValueUnchecked.
            set { base.EditValue = value is bool ? value : false; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        internal override EditProperties CreateProperties()
        {
            return new CheckEditProperties(this);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Properties.ReadOnly)
                Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                OnClick(EventArgs.Empty);
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject appearance = GetViewAppearance();
            Rectangle box = new Rectangle(2, (Height - BoxSize) / 2, BoxSize, BoxSize);
            ControlPaint.DrawCheckBox(e.Graphics, box, (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive) | ButtonState.Flat);
            Rectangle text = Rectangle.FromLTRB(box.Right + 4, 0, Width, Height);
            using (StringFormat format = appearance.TextOptions.CreateStringFormat(HorzAlignment.Near, VertAlignment.Center, false))
                ContentLayout.DrawText(e.Graphics, Text, appearance.Font, appearance.ForeColor, text, format);
            if (Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(text, 0, -1));
            base.OnPaint(e);
        }
    }

    public class CheckEditProperties : EditProperties
    {
        private string _caption = "";

        internal CheckEditProperties(CheckEdit owner) : base(owner)
        {
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; Owner.Invalidate(); }
        }
    }
}
