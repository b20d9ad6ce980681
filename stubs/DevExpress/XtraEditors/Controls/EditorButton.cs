// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions
    {
        public bool EnableTransparency { get; set; }
    }

    /// <summary>A button at the side of an editor; a combo box's first button opens its list.</summary>
    public class EditorButton
    {
        private bool _bVisible = true;

        /// <summary>The stand-in draws every kind as the drop-down arrow.</summary>
        public EditorButton(ButtonPredefines kind)
        {
        }

        /// <summary>The full form the designer writes; of its settings the stand-in keeps the visibility.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            _bVisible = visible;
        }

        internal event EventHandler Changed;

        public bool Visible
        {
            get { return _bVisible; }
            set { _bVisible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        private readonly EventHandler _changed;

        internal EditorButtonCollection(EventHandler changed)
        {
            _changed = changed;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += _changed;
            _changed(this, EventArgs.Empty);
        }
    }

    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
