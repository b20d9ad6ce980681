/*
 * Makes skinned buttons draw without a focus rectangle. Under the Skin style, CreateViewInfo
 * returns a view info whose painter overrides DrawFocusRect with an empty body; other
 * look-and-feel styles keep the base view info and painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace PriraRio
{
    [ToolboxItem(true)]
    public class CustomSimpleButton : SimpleButton
    {
        protected override DevExpress.XtraEditors.ViewInfo.BaseStyleControlViewInfo CreateViewInfo()
        {
            // Only the Skin style uses the skin painter that EditorButtonPainterEx derives from.
            if (LookAndFeel.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Skin)
                return new SimpleButtonViewInfoEx(this);

            return base.CreateViewInfo();
        }
    }

    class SimpleButtonViewInfoEx : DevExpress.XtraEditors.ViewInfo.SimpleButtonViewInfo
    {
        public SimpleButtonViewInfoEx(DevExpress.XtraEditors.SimpleButton owner) : base(owner) { }

        protected override DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter()
        {
            return new EditorButtonPainterEx(this.LookAndFeel);
        }
    }

    class EditorButtonPainterEx : DevExpress.XtraEditors.Drawing.SkinEditorButtonPainter
    {
        public EditorButtonPainterEx(ISkinProvider provider) : base(provider) { }

        /// <summary>
        /// Empty on purpose, so the focus cue is never drawn while the rest of the skin painting is
        /// inherited.
        /// </summary>
        protected override void DrawFocusRect(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs e, Rectangle rect)
        {
        }
    }
}
