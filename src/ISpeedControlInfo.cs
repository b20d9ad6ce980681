/*
 * Declares a speed control with separate minimum, maximum and current values for up and down, plus
 * units, a label, a text scale factor and a color key, and exposes its visibility, location and
 * size.
 */
using System;
using System.Drawing;
using KillerTypes;

namespace PriraRio
{
    public interface ISpeedControlInfo
    {
        int ID { get; set; }
        string Units { get; set; }
        string LabelName { get; set; }
        long MinimumValueUp { get; set; }
        long MaximumValueUp { get; set; }
        long CurrentValueUp { get; set; }
        long MinimumValueDown { get; set; }
        long MaximumValueDown { get; set; }
        long CurrentValueDown { get; set; }
        int ScaleFactorForTextDisplay { get; set; }
        Color ColorKey { get; set; }

        /// <summary>
        /// The event passes an int in its DataEventArgs.
        /// </summary>
        event EventHandler<DataEventArgs<int>> ButtonClicked;
        void ResetButtonClickedSubscriptions();
        void EnableTabStop(bool bEnable);
        bool Visible { get; set; }
        Point Location { get; }
        System.Drawing.Size Size { get; }
    }
}
