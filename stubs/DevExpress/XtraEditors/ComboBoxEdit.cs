// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>Shows its EditValue as text (Text and EditValue are one); it does not edit it.</summary>
    public class TextEdit : BaseEdit
    {
        public override string Text
        {
            get { return EditValue?.ToString() ?? ""; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject appearance = GetViewAppearance();
            DrawBorder(e.Graphics, appearance);
            using (StringFormat format = appearance.TextOptions.CreateStringFormat(HorzAlignment.Near, VertAlignment.Center, false))
                ContentLayout.DrawText(e.Graphics, Text, appearance.Font, appearance.ForeColor, TextBounds, format);
            base.OnPaint(e);
        }

        internal virtual Rectangle TextBounds
        {
            get { return Rectangle.Inflate(ClientRectangle, -3, -2); }
        }
    }

    /// <summary>
    /// A drop-down list: a click opens Properties.Items (raising Popup, then Closed), and picking
    /// one makes it the selection. SelectedIndex and EditValue stay in step: the index is the
    /// item's place, or -1 when EditValue is not among the items.
    /// </summary>
    public class ComboBoxEdit : TextEdit
    {
        private int _selectedIndex = -1;
        private ToolStripDropDown _dropDown;

        public event EventHandler SelectedIndexChanged;

        public event EventHandler Popup;

        public event ClosedEventHandler Closed;

        public ComboBoxProperties Properties
        {
            get { return (ComboBoxProperties)PropertiesCore; }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < 0 || value >= Properties.Items.Count)
                    value = -1;
                object editValue = value >= 0 ? Properties.Items[value] : null;
                SetSelection(value, editValue);
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                bool bSameItem = _selectedIndex >= 0 && _selectedIndex < Properties.Items.Count && Equals(Properties.Items[_selectedIndex], value);
                SetSelection(bSameItem ? _selectedIndex : Properties.Items.IndexOf(value), value);
            }
        }

        internal override EditProperties CreateProperties()
        {
            return new ComboBoxProperties(this);
        }

        private void SetSelection(int index, object editValue)
        {
            bool bIndexChanged = index != _selectedIndex;
            _selectedIndex = index;
            base.EditValue = editValue;
            if (bIndexChanged)
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>After the items change the index follows EditValue.</summary>
        internal void OnItemsChanged()
        {
            EditValue = EditValue;
        }

        internal override Rectangle TextBounds
        {
            get { return Rectangle.Inflate(new Rectangle(0, 0, Width - ButtonWidth, Height), -3, -2); }
        }

        private int ButtonWidth
        {
            get { return (Properties.Buttons.Count > 0 && Properties.Buttons[0].Visible) ? Math.Min(Height, 18) : 0; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = ButtonWidth;
            if (width > 0)
            {
                int x = Width - width / 2 - 2;
                int y = Height / 2;
                Point[] arrow = { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) };
                using (Brush brush = new SolidBrush(GetViewAppearance().ForeColor))
                    e.Graphics.FillPolygon(brush, arrow);
            }
        }

        /// <summary>
        /// Only a left mouse press opens the list here; DevExpress also opens it from the keyboard
        /// with F4 or Alt+Down, which this stub does not handle.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !Properties.ReadOnly && Properties.Items.Count > 0 && _dropDown == null)
                ShowPopup();
        }

        /// <summary>Opens the list under the editor, at most DropDownRows rows high.</summary>
        private void ShowPopup()
        {
            ListBox list = new ListBox { BorderStyle = BorderStyle.None, IntegralHeight = false, Font = Font };
            foreach (object item in Properties.Items)
                list.Items.Add(item);
            list.SelectedIndex = _selectedIndex;
            list.Size = new Size(Width, list.ItemHeight * Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) + 2);

            ToolStripControlHost host = new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            _dropDown.Items.Add(host);
            list.MouseClick += (sender, e) =>
            {
                int index = list.IndexFromPoint(e.Location);
                if (index >= 0)
                    SelectedIndex = index;
                _dropDown.Close();
            };
            _dropDown.Closed += (sender, e) =>
            {
                _dropDown.Dispose();
                _dropDown = null;
                Closed?.Invoke(this, new ClosedEventArgs());
            };
            _dropDown.Show(this, new Point(0, Height));
            Popup?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ComboBoxProperties : EditProperties
    {
        internal ComboBoxProperties(ComboBoxEdit owner) : base(owner)
        {
            Items = new ComboBoxItemCollection(owner);
            Buttons = new EditorButtonCollection((sender, e) => owner.Invalidate());
        }

        public ComboBoxItemCollection Items { get; }

        public EditorButtonCollection Buttons { get; }

        /// <summary>
        /// Stored but never read, so the text part is never editable here, whereas in DevExpress
        /// the Standard style lets the user type into the box and DisableTextEditor makes it
        /// pick-only.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }

        public int DropDownRows { get; set; } = 7;

        /// <summary>
        /// Never applied: the opened list takes only the editor's Font, while DevExpress draws the
        /// drop-down list with this appearance.
        /// </summary>
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        private readonly ComboBoxEdit _owner;

        internal ComboBoxItemCollection(ComboBoxEdit owner)
        {
            _owner = owner;
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Items.Add(item);
            _owner.OnItemsChanged();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            _owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.OnItemsChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            _owner.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.OnItemsChanged();
        }
    }
}
