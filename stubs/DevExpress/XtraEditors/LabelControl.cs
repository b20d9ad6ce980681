// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// How an AutoSize label fits its text: Default and Horizontal fit width and height to the
    /// text on one line, Vertical fits the height to the text wrapped at the width, None keeps the
    /// size it is given.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>
    /// Shows its text and image, laid out by its appearance (alignment, wrap, trimming; image at
    /// Appearance.ImageAlign with the text beside it). AutoSize (on by default) fits it to them
    /// as AutoSizeMode says.
    /// </summary>
    public class LabelControl : BaseStyleControl
    {
        private LabelAutoSizeMode _autoSizeMode;
        private BorderStyles _borderStyle;
        private bool _bAllowHtmlString;
        private bool _bAutoEllipsis;

        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            base.AutoSize = true;
            ImageOptions.Changed += (sender, e) => AdjustSize();
            Appearance.Changed += (sender, e) => AdjustSize();
        }

        public ControlImageOptions ImageOptions { get; } = new ControlImageOptions();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AdjustSize(); }
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; AdjustSize(); }
        }

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        /// <summary>When set, tags in the text are left out of what is shown.</summary>
        public bool AllowHtmlString
        {
            get { return _bAllowHtmlString; }
            set { _bAllowHtmlString = value; AdjustSize(); }
        }

        /// <summary>When set, text cut off at the end shows an ellipsis.</summary>
        public bool AutoEllipsis
        {
            get { return _bAutoEllipsis; }
            set { _bAutoEllipsis = value; Invalidate(); }
        }

        /// <summary>The size that shows the whole text (on one line unless it wraps) and the image.</summary>
        public Size CalcBestSize()
        {
            return CalcBestSize(0);
        }

        private Size CalcBestSize(int width)
        {
            AppearanceObject appearance = GetViewAppearance();
            Size image = ImageOptions.GetImageSize(appearance.Image);
            using (StringFormat format = CreateStringFormat(appearance))
            {
                int textWidth = width > 0 ? width - Padding.Horizontal - image.Width : 0;
                Size text = ContentLayout.MeasureText(DisplayText, appearance.Font, format, textWidth);
                Size best = ContentLayout.Join(text, image, appearance.ImageAlign);
                return new Size(best.Width + Padding.Horizontal, best.Height + Padding.Vertical);
            }
        }

        private string DisplayText
        {
            get { return _bAllowHtmlString ? Regex.Replace(Text ?? "", "<[^>]*>", "") : Text; }
        }

        private StringFormat CreateStringFormat(AppearanceObject appearance)
        {
            StringFormat format = appearance.TextOptions.CreateStringFormat(HorzAlignment.Near, VertAlignment.Top, _autoSizeMode == LabelAutoSizeMode.Vertical);
            if (_bAutoEllipsis && format.Trimming == StringTrimming.Character)
                format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }

        private void AdjustSize()
        {
            if (AutoSize && _autoSizeMode != LabelAutoSizeMode.None)
                SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
            Invalidate();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (AutoSize && Dock == DockStyle.None)
            {
                if (_autoSizeMode == LabelAutoSizeMode.Vertical)
                {
                    height = CalcBestSize(width).Height;
                }
                else if (_autoSizeMode != LabelAutoSizeMode.None)
                {
                    Size best = CalcBestSize();
                    width = best.Width;
                    height = best.Height;
                }
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            AdjustSize();
            base.OnTextChanged(e);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            AdjustSize();
            base.OnFontChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject appearance = GetViewAppearance();
            Rectangle bounds = ClientRectangle;
            if (_borderStyle != BorderStyles.Default && _borderStyle != BorderStyles.NoBorder)
            {
                using (Pen pen = new Pen(appearance.Options.UseBorderColor ? appearance.BorderColor : SystemColors.ControlDark))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            bounds = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, bounds.Width - Padding.Horizontal, bounds.Height - Padding.Vertical);

            Image image = appearance.Image ?? ImageOptions.Image;
            Size imageSize = ImageOptions.GetImageSize(appearance.Image);
            if (!imageSize.IsEmpty)
            {
                Rectangle imageBounds = ContentLayout.Align(bounds, imageSize, appearance.ImageAlign);
                if (image != null)
                    e.Graphics.DrawImage(image, imageBounds);
                if (!string.IsNullOrEmpty(Text))
                    bounds = ContentLayout.Rest(bounds, imageBounds, appearance.ImageAlign);
            }

            using (StringFormat format = CreateStringFormat(appearance))
                ContentLayout.DrawText(e.Graphics, DisplayText, appearance.Font, appearance.ForeColor, bounds, format);
            base.OnPaint(e);
        }
    }
}
