/*
 * Declares a notification whose type combines separate bit fields for text, buttons and a
 * checkbox, along with a severity scale and the interface that shows it, freezes it and reports
 * which controls were clicked or checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace PriraRio
{
    public enum NotificationActionInfoType_Bitmasks
    {
        /// <summary>
        /// Each mask covers one hex digit of a NotificationActionInfoType value.
        /// </summary>
        BITMASKString       = 0x000F,
        BITMASKButton       = 0x00F0,
        BITMASKCheckbox     = 0x0F00
    };
    
    /// <summary>
    /// Combined values add the fields, so StringTwoButtonCheckbox 289 is 0x121, and masking it with
    /// BITMASKButton gives 0x20, which is TwoButton.
    /// </summary>
    public enum NotificationActionInfoType
    {
        String              =   1,    
        OneButton           =   16,
        TwoButton           =   32,
        StringOneButton     =   17,
        StringTwoButton     =   33,
        Checkbox            =   256,
        StringOneButtonCheckbox  =  273,
        StringTwoButtonCheckbox  =  289
    };

    public enum NotificationAction_Severity
    {
        Good                =   0,
        Warning             =   1,
        Error               =   2
    };

    public interface INotificationActionInfo
    {
        void Freeze(int iFreezeMilliseconds );
        NotificationActionInfoType NotificationInfoType { get; }
        void Show();
        PictureBox DismissPictureBox { get; }
        Color ColorIndicator { get; set; }
        SvgImage ImageIndicator { get; set; }
        String Text { get; set; }
        String CheckBoxText { get; set; }
        String[] ButtonTextArray { get; set; }
        int[] ActionIDArray { get; set;}

        bool DismissClicked {get;}
        bool[] ButtonClicked { get; }
        bool Checked { get; }
        object Data { get; set; }
    }
};
