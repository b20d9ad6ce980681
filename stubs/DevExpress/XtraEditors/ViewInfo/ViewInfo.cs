// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a control is drawn with: here, its look and feel.</summary>
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(BaseStyleControl owner)
        {
            LookAndFeel = owner.LookAndFeel;
        }

        public UserLookAndFeel LookAndFeel { get; }
    }

    public class SimpleButtonViewInfo : BaseStyleControlViewInfo
    {
        public SimpleButtonViewInfo(SimpleButton owner) : base(owner)
        {
        }

        /// <summary>The painter the button is drawn with (from GetButtonPainter).</summary>
        internal EditorButtonPainter ButtonPainter
        {
            get { return GetButtonPainter(); }
        }

        /// <summary>
        /// The skin painter in the Skin style, otherwise one around the button painter of the
        /// active style in LookAndFeelPainterHelper's table.
        /// </summary>
        protected virtual EditorButtonPainter GetButtonPainter()
        {
            if (LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                return new SkinEditorButtonPainter(LookAndFeel);
            return new EditorButtonPainter(LookAndFeelPainterHelper.GetPainter(LookAndFeel).Button);
        }
    }
}
