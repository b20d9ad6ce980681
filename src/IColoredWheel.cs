/*
 * Describes a wheel-like control whose items are addressed by index, each with a normal color, a
 * disabled color and a number. It also has center text, a description, a rotation and a hole
 * radius given as a percent.
 */
using System.Drawing;

namespace PriraRio
{
    public interface IColoredWheel
    {
        int ItemCount {get;}
        Color GetItemColor(int iIndex);
        Color GetItemDisabledColor(int iIndex);
        void SetItemColor(int iIndex, Color colorItem, Color colorItemDisabled);
        int GetItemNumber(int iIndex);
        void SetItemNumbers(int[] arrayiNumbers);

        string Text { get; set; }
        Color TextColor { get; set; }
        string Description { get; set; }
        Color DescriptionColor { get; set; }
        int Rotation { get; set; }
        int HoleRadiusPercent { get; set; }
    }
}
