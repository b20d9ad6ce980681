// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>
    /// A single colour to fill a gauge shape with.
    /// </summary>
    public class SolidBrushObject : IDisposable
    {
        public SolidBrushObject(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// Takes the designer's text form: "Color:White" or "Color:#9BBB59".
        /// </summary>
        public SolidBrushObject(string text)
            : this(ColorTranslator.FromHtml(text.Substring(text.IndexOf(':') + 1)))
        {
        }

        public Color Color { get; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The two colours a gauge style is tinted with.
    /// </summary>
    public class StyleShader : IDisposable
    {
        public Color StyleColor1 { get; set; }
        public Color StyleColor2 { get; set; }

        public void Dispose()
        {
        }
    }
}
