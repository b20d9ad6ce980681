// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    /// <summary>The painters of one look-and-feel style.</summary>
    public class BaseLookAndFeelPainters
    {
        private ObjectPainter _button;

        public BaseLookAndFeelPainters(UserLookAndFeel owner)
        {
        }

        internal ObjectPainter Button
        {
            get { return _button ?? (_button = CreateButtonPainter()); }
        }

        protected virtual ObjectPainter CreateButtonPainter()
        {
            return new ButtonObjectPainter();
        }
    }

    public class UltraFlatLookAndFeelPainters : BaseLookAndFeelPainters
    {
        public UltraFlatLookAndFeelPainters(UserLookAndFeel owner) : base(owner)
        {
        }

        protected override ObjectPainter CreateButtonPainter()
        {
            return new UltraFlatButtonObjectPainter();
        }
    }

    /// <summary>The painters of every style, by (int)LookAndFeelStyle; controls take theirs from here.</summary>
    public static class LookAndFeelPainterHelper
    {
        private static BaseLookAndFeelPainters[] painters =
        {
            new BaseLookAndFeelPainters(null),
            new UltraFlatLookAndFeelPainters(null),
            new BaseLookAndFeelPainters(null),
            new BaseLookAndFeelPainters(null),
            new BaseLookAndFeelPainters(null),
            new BaseLookAndFeelPainters(null),
        };

        internal static BaseLookAndFeelPainters GetPainter(UserLookAndFeel lookAndFeel)
        {
            return painters[(int)lookAndFeel.ActiveStyle];
        }
    }
}
