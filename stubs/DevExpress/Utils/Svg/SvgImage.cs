// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.IO;
using System.Xml;

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// An SVG document, read from a stream (the resources hold .svg files). Controls draw it plainly:
    /// no SVG rendering is done, so it takes its place but shows nothing.
    /// </summary>
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            Document = new XmlDocument();
            Document.Load(stream);
        }

        public XmlDocument Document { get; }
    }
}
