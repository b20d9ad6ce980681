// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A push button showing its text and image. It paints through the button painter of the view
    /// info that CreateViewInfo gives; Space or Enter click it like the mouse does.
    /// </summary>
    public class SimpleButton : BaseStyleControl
    {
        private BorderStyles _buttonStyle;
        private DefaultBoolean _showFocusRectangle;

        public SimpleButton()
        {
            ImageOptions.Changed += (sender, e) => Invalidate();
        }

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();

        /// <summary>The border of the button; NoBorder draws none.</summary>
        public BorderStyles ButtonStyle
        {
            get { return _buttonStyle; }
            set { _buttonStyle = value; Invalidate(); }
        }

        /// <summary>False hides the focus frame.</summary>
        public DefaultBoolean ShowFocusRectangle
        {
            get { return _showFocusRectangle; }
            set { _showFocusRectangle = value; Invalidate(); }
        }

        protected virtual BaseStyleControlViewInfo CreateViewInfo()
        {
            return new SimpleButtonViewInfo(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject appearance = GetViewAppearance();
            EditorButtonObjectInfoArgs args = new EditorButtonObjectInfoArgs
            {
                Graphics = e.Graphics,
                Bounds = ClientRectangle,
                State = State,
                Appearance = appearance,
                BorderStyle = _buttonStyle,
                Text = Text,
                Image = appearance.Image ?? ImageOptions.Image,
                ImageSize = ImageOptions.GetImageSize(appearance.Image),
                ImageAlign = ImageOptions.Location == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                Focused = Focused && _showFocusRectangle != DefaultBoolean.False,
            };
            ((SimpleButtonViewInfo)CreateViewInfo()).ButtonPainter.DrawObject(args);
            base.OnPaint(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                OnClick(System.EventArgs.Empty);
            base.OnKeyDown(e);
        }
    }
}
