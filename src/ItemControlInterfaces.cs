/*
 * Declares four contracts for list-item controls. The first is an action row whose checkbox and
 * buttons report through a single event. The second is a category row with upload and download
 * values, a charted data source and up/down reorder buttons. The third is a simpler category row
 * with only the reorder buttons, and the fourth is a colored legend label.
 */
using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Svg;
using KillerTypes;

namespace PriraRio
{
    public interface IActionItemControl
    {
        bool CheckboxVisible { get; set; }

        // Set length to the number of available buttons
        bool[] ButtonVisible { get; set; }

        // Event packs an array of enabled control set by the user... [0] would be CheckboxEnabled, the rest are the corresponding added buttons....
        event EventHandler<DataEventArgs<Object>> eventButtonClicked;
    }


    public interface ICategoryItemControl
    {
        System.Drawing.Image CategoryImage { get; set; }
        SvgImage CategorySVGImage { get; set; }
        string CategoryName { get; set; }
        string Units { get; set; }
        int ScaleFactorForTextDisplay { get; set; }
        Double Upload { get; set; }
        Double Download { get; set; }
        System.Drawing.Color Color_Upload { get; set; }
        System.Drawing.Color Color_Download { get; set; }
        IEnumerable<INumericItem> DataSource { set; }
        void RefreshData();
        Boolean UpButtonEnabled { get; set; }
        Boolean DownButtonEnabled { get; set; }
        Boolean UpButtonVisible { get; set; }
        Boolean DownButtonVisible { get; set; }
        int PriorityNumber { get; set; }
        /// <summary>
        /// MaxXValue and MaxYValue are write-only, so callers push axis bounds in but cannot read
        /// them back.
        /// </summary>
        Double MaxXValue { set; }
        Double MaxYValue { set; }
        /// <summary>
        /// Up and down clicks are separate events; any change of PriorityNumber in response is left
        /// to the subscriber, since the number is a plain settable value.
        /// </summary>
        event EventHandler UpButtonClicked;
        event EventHandler DownButtonClicked;

    }

    public interface ICategoryItemControlSimple
    {
        bool AutoSizeArrangeButtons { get; set; }
        SvgImage CategorySVGImage { get; set; }
        string CategoryName { get; set; }
        Boolean UpButtonEnabled { get; set; }
        Boolean DownButtonEnabled { get; set; }
        Boolean UpButtonVisible { get; set; }
        Boolean DownButtonVisible { get; set; }
        int PriorityNumber { get; set; }
        event EventHandler UpButtonClicked;
        event EventHandler DownButtonClicked;
    }

    public interface IColorKeyLabel
    {
        string LabelName { get; set; }
        /// <summary>
        /// FullTextForToolTip sits beside LabelName, so a label can show a short name while its
        /// tooltip carries the complete text.
        /// </summary>
        string FullTextForToolTip {get; set; }
        System.Drawing.Color ColorKey { get; set; }
        bool Visible { get; set; }
    }
}
