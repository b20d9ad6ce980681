// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// In this stub an item holds only a description, unlike DevExpress, whose RadioGroupItem also
    /// carries a Value that the group's EditValue follows.
    /// </summary>
    public class RadioGroupItem
    {
        private string _description = "";

        internal event EventHandler Changed;

        public string Description
        {
            get { return _description; }
            set { _description = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        private readonly RadioGroup _owner;

        internal RadioGroupItemCollection(RadioGroup owner)
        {
            _owner = owner;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            item.Changed += _owner.OnItemChanged;
            _owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= _owner.OnItemChanged;
            base.RemoveItem(index);
            _owner.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            foreach (RadioGroupItem item in this)
                item.Changed -= _owner.OnItemChanged;
            base.ClearItems();
            _owner.OnItemsChanged();
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Radio choices, one per item in a row of equal cells; a click picks one. SelectedIndex is -1
    /// when none is picked (also when the items no longer reach it).
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private const int GlyphSize = 13;
        private int _selectedIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public RadioGroupProperties Properties
        {
            get { return (RadioGroupProperties)PropertiesCore; }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < 0 || value >= Properties.Items.Count)
                    value = -1;
                if (value != _selectedIndex)
                {
                    _selectedIndex = value;
                    Invalidate();
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        internal override EditProperties CreateProperties()
        {
            return new RadioGroupProperties(this);
        }

        internal void OnItemChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        internal void OnItemsChanged()
        {
            SelectedIndex = _selectedIndex;
            Invalidate();
        }

        /// <summary>
        /// This stub puts every item in one row of equal cells, unlike DevExpress, which arranges
        /// them by the Columns setting of its properties.
        /// </summary>
        private Rectangle GetCell(int index)
        {
            int width = Width / Math.Max(1, Properties.Items.Count);
            return new Rectangle(index * width, 0, width, Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !Properties.ReadOnly && Properties.Items.Count > 0)
                SelectedIndex = Math.Min(Properties.Items.Count - 1, e.X / Math.Max(1, Width / Properties.Items.Count));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && Properties.Items.Count > 0 && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, _selectedIndex + (e.KeyCode == Keys.Left ? -1 : 1)));
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject appearance = GetViewAppearance();
            DrawBorder(e.Graphics, appearance);
            using (StringFormat format = appearance.TextOptions.CreateStringFormat(HorzAlignment.Near, VertAlignment.Center, false))
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    Rectangle cell = GetCell(i);
                    string text = Properties.Items[i].Description;
                    Size textSize = ContentLayout.MeasureText(text, appearance.Font, format, 0);
                    int width = Math.Min(cell.Width, GlyphSize + (textSize.Width > 0 ? 4 + textSize.Width : 0));
                    int x = Properties.GlyphAlignment == HorzAlignment.Center ? cell.X + (cell.Width - width) / 2
                        : Properties.GlyphAlignment == HorzAlignment.Far ? cell.Right - width : cell.X;
                    Rectangle glyph = new Rectangle(x, (Height - GlyphSize) / 2, GlyphSize, GlyphSize);
                    // The glyph is the flat WinForms radio button here, unlike DevExpress, which
                    // paints it by the current look and feel or skin.
                    ControlPaint.DrawRadioButton(e.Graphics, glyph, (i == _selectedIndex ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive) | ButtonState.Flat);
                    Rectangle textBounds = Rectangle.FromLTRB(glyph.Right + 4, cell.Top, cell.Right, cell.Bottom);
                    ContentLayout.DrawText(e.Graphics, text, appearance.Font, appearance.ForeColor, textBounds, format);
                    if (i == _selectedIndex && Focused && Properties.EnableFocusRect)
                        ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.FromLTRB(glyph.Left - 1, 1, Math.Min(cell.Right, x + width + 1), Height - 1));
                }
            }
            base.OnPaint(e);
        }
    }

    public class RadioGroupProperties : EditProperties
    {
        private HorzAlignment _glyphAlignment;

        internal RadioGroupProperties(RadioGroup owner) : base(owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }

        /// <summary>Where the glyph and its text sit in the item's cell.</summary>
        public HorzAlignment GlyphAlignment
        {
            get { return _glyphAlignment; }
            set { _glyphAlignment = value; Owner.Invalidate(); }
        }

        /// <summary>Whether the picked item gets a focus frame while the group has the focus.</summary>
        public bool EnableFocusRect { get; set; }
    }
}
