/*
 * Declares an internal view that takes a write-only list of device usage records and a display
 * type, and the public record it holds: device type, current up and down usage, color key and a
 * bandwidth handler.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace PriraRio
{
    internal interface IDeviceUsage
    {
        DeviceUsageType DeviceUsageDisplay { get; set; }
        List<IDeviceUsageInfo> ListDeviceUsage { set; }
    }

    public interface IDeviceUsageInfo
    {
        int DeviceID { get; }
        MibeNo.NetworkInterfaceType_Type DeviceType { get; }
        string DeviceTypeString { get; }
        int CurrentUsageUp { get; }
        int CurrentUsageDown { get; }
        Color ColorKey { get; }
        System.EventHandler SetBandwidthLimits { get; }
    }
}
