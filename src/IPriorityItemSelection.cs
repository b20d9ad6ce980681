/*
 * Declares a labeled selector with an SVG image and per-index item text that tracks the selected
 * index and the number of enabled items and raises SelectionChanged.
 */
using System;
using DevExpress.Utils.Svg;

namespace PriraRio
{
    public interface IPriorityItemSelection
    {
        string TextLabel { get; set; }
        bool Enabled { get; set; }
        SvgImage SVGImage { get; set; }
        string TextIndex { get; set; }
        int SelectedIndex { get; set; }
        int EnabledItems { get; set; }
        void SetItemText(int iItemIndex, string strText);
        string GetItemText(int iItemIndex);
        event EventHandler SelectionChanged;
    }
}
