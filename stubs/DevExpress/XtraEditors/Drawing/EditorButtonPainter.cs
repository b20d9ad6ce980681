// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public string Text { get; set; }

        public Image Image { get; set; }

        /// <summary>The space of the image (an SVG image takes it but draws nothing).</summary>
        public Size ImageSize { get; set; }

        public ContentAlignment ImageAlign { get; set; }

        public bool Focused { get; set; }
    }

    /// <summary>
    /// Draws a button: its face through the given face painter, then its image and text, then,
    /// when focused, DrawFocusRect.
    /// </summary>
    public class EditorButtonPainter : ObjectPainter
    {
        private readonly ObjectPainter _facePainter;

        public EditorButtonPainter(ObjectPainter facePainter)
        {
            _facePainter = facePainter;
        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            EditorButtonObjectInfoArgs args = (EditorButtonObjectInfoArgs)e;
            _facePainter.DrawObject(args);

            Rectangle content = Rectangle.Inflate(args.Bounds, -4, -2);
            if (!args.ImageSize.IsEmpty)
            {
                Rectangle image = ContentLayout.Align(content, args.ImageSize, args.ImageAlign);
                if (args.Image != null)
                    args.Graphics.DrawImage(args.Image, image);
                content = ContentLayout.Rest(content, image, args.ImageAlign);
            }
            using (StringFormat format = args.Appearance.TextOptions.CreateStringFormat(HorzAlignment.Center, VertAlignment.Center, false))
                ContentLayout.DrawText(args.Graphics, args.Text, args.Appearance.Font, args.Appearance.ForeColor, content, format);

            if (args.Focused)
                DrawFocusRect(args, Rectangle.Inflate(args.Bounds, -2, -2));
        }

        protected virtual void DrawFocusRect(EditorButtonObjectInfoArgs e, Rectangle rect)
        {
            ControlPaint.DrawFocusRectangle(e.Graphics, rect);
        }
    }

    /// <summary>The button painter of the Skin style; the stand-in's skin holds no data, so the face is the plain one.</summary>
    public class SkinEditorButtonPainter : EditorButtonPainter
    {
        public SkinEditorButtonPainter(ISkinProvider provider) : base(new ButtonObjectPainter())
        {
        }
    }
}
