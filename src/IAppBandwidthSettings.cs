/*
 * Describes an application's bandwidth entry: its name, image and category, priority, and up and
 * down limits with their read-only bounds. It also carries current and peak usage, display colors,
 * and blocked, pinned, read-only and summary flags. Changes reach listeners through three events:
 * a general ValuesChanged, plus Block and Pin carrying a bool payload.
 */
using System;
using System.Drawing;
using KillerTypes;
using DevExpress.Utils.Svg;

namespace PriraRio
{
    public interface IAppBandwidthSettings
    {
        /// <summary>
        /// Name and ToolTip are write-only, so an implementation only receives them for display and
        /// callers cannot read them back.
        /// </summary>
        System.String Name { set; }
        System.String ToolTip { set; }
        System.String ImagePath { get; set; }
        System.Drawing.Image Image { get; set; }

        int Priority { get; set; }

        int BandwidthLimitUp { get; set; }
        int BandwidthLimitDown { get; set; }

        long CurrentBandwidthUsageUp { get; set; }
        long CurrentBandwidthUsageDown { get; set; }

        long MaxBandwidthUsageUp { get; set; }
        long MaxBandwidthUsageDown { get; set; }

        int ScaleFactorForTextDisplayUp { get; set; }
        int ScaleFactorForTextDisplayDown { get; set; }

        /// <summary>
        /// The limit bounds are get-only, so callers cannot change the allowed range through this
        /// contract.
        /// </summary>
        int Min_BandwidthLimitUp { get; }
        int Max_BandwidthLimitUp { get; }

        int Min_BandwidthLimitDown { get; }
        int Max_BandwidthLimitDown { get; }

        System.Drawing.Color ColorCurrentBandwidthUsageUp { get; set; }
        System.Drawing.Color ColorCurrentBandwidthUsageDown { get; set; }

        bool Blocked { get; set; }
        bool Pinned { get; set; }

        bool SummaryView { get; set; }

        bool ReadOnly { get; set; }

        bool BandwidthLimitsUserModifiable { get; set; }
        bool CapDisplayAtLimit { get; set; }
        string Text { get; set; }
        SvgImage CategorySVGImage { get; set; }
        string CategoryName { get; set; }

        event EventHandler ValuesChanged;
        event EventHandler<DataEventArgs<bool>> Block;
        event EventHandler<DataEventArgs<bool>> Pin;
    }
}
