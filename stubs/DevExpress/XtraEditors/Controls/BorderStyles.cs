// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D }
}
