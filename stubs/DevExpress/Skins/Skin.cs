// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins
{
    /// <summary>Something a skin is looked up for (a look and feel).</summary>
    public interface ISkinProvider
    {
    }

    public static class CommonSkins
    {
        /// <summary>Name of the element a skinned panel is drawn with.</summary>
        internal const string SkinGroupPanel = "GroupPanel";

        private static readonly Skin _skin = new Skin();

        /// <summary>The stand-in has one plain skin for every provider.</summary>
        public static Skin GetSkin(ISkinProvider provider)
        {
            return _skin;
        }
    }

    /// <summary>
    /// A plain skin without skin data: it holds no elements and no palettes, and translates a
    /// colour to itself.
    /// </summary>
    public class Skin
    {
        /// <summary>The element of this name, or null when the skin holds none.</summary>
        public SkinElement this[string name]
        {
            get { return null; }
        }

        /// <summary>Palettes by name, each a colour by name; reading a missing one throws KeyNotFoundException.</summary>
        public IReadOnlyDictionary<string, IReadOnlyDictionary<string, SvgColor>> SvgPalettes { get; } = new Dictionary<string, IReadOnlyDictionary<string, SvgColor>>();

        public Color TranslateColor(Color color)
        {
            return color;
        }
    }

    public class SkinElement
    {
        public SkinColor Color { get; } = new SkinColor();

        public SkinBorder Border { get; } = new SkinBorder();
    }

    public class SkinColor
    {
        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }
    }

    public class SkinBorder
    {
        public Color All { get; set; }
    }

    public class SvgColor
    {
        public Color Value { get; set; }
    }
}
