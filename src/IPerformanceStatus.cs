/*
 * Declares a performance status display with a check-mark count, a message, a configurable
 * highlight border and a mouse click event.
 */
using System;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace PriraRio
{
    public interface IPerformanceStatus
    {
        int CheckMarkCount { get; set; }
        string StatusMessage { get; set; }
        bool HighlightBorderVisible { get; set; }
        Color HighlightBorderColor { get; set; }
        int HighlightBorderWidth { get; set; }
        event EventHandler MouseClicked;
    }
}
