/*
 * Declares a wheel of indexed items, each with a title, a normal and a disabled color, and a
 * number, all read and set by position.
 */
using System.Drawing;


namespace PriraRio
{
    public interface IColoredWheelWithItems
    {
        int ItemCount { get; }
        string GetItemTitle(int iIndex);
        void SetItemTitle(int iIndex, string strItem);
        Color GetItemColor(int iIndex);
		Color GetItemDisabledColor(int iIndex);
        void SetItemColor(int iIndex, Color colorItem, Color colorItemDisabled);
        int GetItemNumber(int iIndex);
        void SetItemNumbers(int[] arrayiNumbers);
    }
}
