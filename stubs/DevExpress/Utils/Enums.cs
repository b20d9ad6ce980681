// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum ToolTipType { Default, Standard, SuperTip }

    public enum ToolTipAnchor { Default, BottomRight, Cursor, Object }

    public enum SvgImageColorizationMode { Default, None, CommonPalette, Full }
}
