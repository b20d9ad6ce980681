// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Colours, font, image and text layout of one state of a control. Setting a value also turns
    /// on its Use flag; a value is applied only while its flag is on.
    /// </summary>
    public class AppearanceObject
    {
        private Color _backColor;
        private Color _backColor2;
        private Color _borderColor;
        private Color _foreColor;
        private Font _font;
        private int _fontSizeDelta;
        private FontStyle _fontStyleDelta;
        private Image _image;
        private ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        private Font _fontCacheBase;
        private Font _fontCache;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; Options.UseBackColor = true; }
        }

        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; Options.UseBackColor = true; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Options.UseBorderColor = true; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; Options.UseForeColor = true; }
        }

        /// <summary>The font set here, or the Windows Forms default font while none is.</summary>
        public Font Font
        {
            // While no font is set, this stub returns the Windows Forms Control.DefaultFont,
            // whereas DevExpress returns its own AppearanceObject.DefaultFont, which need not be
            // the same font.
            get { return _font ?? System.Windows.Forms.Control.DefaultFont; }
            set { _font = value; Options.UseFont = true; }
        }

        /// <summary>Points added to the size of the font in use.</summary>
        public int FontSizeDelta
        {
            get { return _fontSizeDelta; }
            set { _fontSizeDelta = value; OnChanged(); }
        }

        /// <summary>Styles added to the style of the font in use.</summary>
        public FontStyle FontStyleDelta
        {
            get { return _fontStyleDelta; }
            set { _fontStyleDelta = value; OnChanged(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Options.UseImage = true; }
        }

        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; OnChanged(); }
        }

        /// <summary>The font to draw with: this appearance's font or the given one, with the deltas applied.</summary>
        internal Font GetFont(Font fallback)
        {
            Font font = (Options.UseFont && _font != null) ? _font : fallback;
            if (_fontSizeDelta == 0 && _fontStyleDelta == FontStyle.Regular)
                return font;
            if (_fontCacheBase != font)
            {
                _fontCache = new Font(font.FontFamily, Math.Max(1f, font.Size + _fontSizeDelta), font.Style | _fontStyleDelta, font.Unit);
                _fontCacheBase = font;
            }
            return _fontCache;
        }

        /// <summary>
        /// An appearance to draw with: each value from the first of the given appearances that
        /// uses it, the font built on the given one, and the given fore colour where none sets one.
        /// </summary>
        internal static AppearanceObject Combine(Font font, Color foreColor, params AppearanceObject[] appearances)
        {
            AppearanceObject result = new AppearanceObject();
            AppearanceObject fontSource = null;
            foreach (AppearanceObject a in appearances)
            {
                if (a.Options.UseBackColor && !result.Options.UseBackColor)
                {
                    result.BackColor = a.BackColor;
                    result.BackColor2 = a.BackColor2;
                }
                if (a.Options.UseBorderColor && !result.Options.UseBorderColor)
                    result.BorderColor = a.BorderColor;
                if (a.Options.UseForeColor && !result.Options.UseForeColor)
                    result.ForeColor = a.ForeColor;
                if (a.Options.UseImage && !result.Options.UseImage)
                    result.Image = a.Image;
                if (a.Options.UseTextOptions && !result.Options.UseTextOptions)
                {
                    result.TextOptions.HAlignment = a.TextOptions.HAlignment;
                    result.TextOptions.VAlignment = a.TextOptions.VAlignment;
                    result.TextOptions.WordWrap = a.TextOptions.WordWrap;
                    result.TextOptions.Trimming = a.TextOptions.Trimming;
                }
                if (fontSource == null && (a.Options.UseFont || a.FontSizeDelta != 0 || a.FontStyleDelta != FontStyle.Regular))
                    fontSource = a;
            }
            if (!result.Options.UseForeColor)
                result.ForeColor = foreColor;
            result.Font = fontSource != null ? fontSource.GetFont(font) : font;
            result.ImageAlign = appearances[appearances.Length - 1].ImageAlign;
            return result;
        }

        internal void OnChanged()
        {
            _fontCacheBase = null;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _bUseBackColor;
        private bool _bUseBorderColor;
        private bool _bUseFont;
        private bool _bUseForeColor;
        private bool _bUseImage;
        private bool _bUseTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public bool UseBackColor { get { return _bUseBackColor; } set { _bUseBackColor = value; _owner.OnChanged(); } }

        public bool UseBorderColor { get { return _bUseBorderColor; } set { _bUseBorderColor = value; _owner.OnChanged(); } }

        public bool UseFont { get { return _bUseFont; } set { _bUseFont = value; _owner.OnChanged(); } }

        public bool UseForeColor { get { return _bUseForeColor; } set { _bUseForeColor = value; _owner.OnChanged(); } }

        public bool UseImage { get { return _bUseImage; } set { _bUseImage = value; _owner.OnChanged(); } }

        public bool UseTextOptions { get { return _bUseTextOptions; } set { _bUseTextOptions = value; _owner.OnChanged(); } }
    }

    /// <summary>Text layout; Default values leave the control's own layout.</summary>
    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;
        private WordWrap _wordWrap;
        private Trimming _trimming;

        internal TextOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public HorzAlignment HAlignment { get { return _hAlignment; } set { _hAlignment = value; _owner.Options.UseTextOptions = true; } }

        public VertAlignment VAlignment { get { return _vAlignment; } set { _vAlignment = value; _owner.Options.UseTextOptions = true; } }

        public WordWrap WordWrap { get { return _wordWrap; } set { _wordWrap = value; _owner.Options.UseTextOptions = true; } }

        public Trimming Trimming { get { return _trimming; } set { _trimming = value; _owner.Options.UseTextOptions = true; } }

        /// <summary>
        /// A StringFormat for these options; where an option is Default (or the options are not in
        /// use) the given control default is taken.
        /// </summary>
        internal StringFormat CreateStringFormat(HorzAlignment hDefault, VertAlignment vDefault, bool bWrapDefault)
        {
            bool bUse = _owner.Options.UseTextOptions;
            HorzAlignment h = (bUse && _hAlignment != HorzAlignment.Default) ? _hAlignment : hDefault;
            VertAlignment v = (bUse && _vAlignment != VertAlignment.Default) ? _vAlignment : vDefault;
            bool bWrap = (bUse && _wordWrap != WordWrap.Default) ? (_wordWrap == WordWrap.Wrap) : bWrapDefault;
            Trimming t = (bUse && _trimming != Trimming.Default) ? _trimming : Trimming.Character;

            StringFormat format = new StringFormat();
            format.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = v == VertAlignment.Center ? StringAlignment.Center : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near;
            if (!bWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            format.Trimming = (StringTrimming)Enum.Parse(typeof(StringTrimming), t.ToString());
            return format;
        }
    }
}
