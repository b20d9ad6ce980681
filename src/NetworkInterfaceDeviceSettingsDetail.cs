/*
 * Carries one network interface's display values as strings, such as addresses, gateway, subnet
 * mask, link speeds, mode, band and signal strength, plus a WifiMode flag.
 */
using System;

namespace PriraRio
{
    public class NetworkInterfaceDeviceSettingsDetail : INetworkInterfaceDeviceSettingsDetail
    {
        public string Type { get; set; } = null;
        public string IPV4Address { get; set; } = null;
        public string IPV6Address { get; set; } = null;
        public string DefaultGateway { get; set; } = null;
        public string SubnetMask { get; set; } = null;
        public string MACAddress { get; set; } = null;
        public string LinkSpeedUp { get; set; } = null;
        public string LinkSpeedDown { get; set; } = null;
        public string Mode { get; set; } = null;
        public string Band { get; set; } = null;
        public string SignalStrength { get; set; } = null;
        public bool WifiMode { get; set; } = false;


        /// <summary>
        /// The only constructor assigns every property from its arguments in the same order, so the
        /// null and false initializers never survive construction; callers change values afterwards
        /// through the public setters.
        /// </summary>
        public NetworkInterfaceDeviceSettingsDetail(string strType, string strIPV4Address, string strIPV6Address,
            string strDefaultGateway, string strSubnetMask, string strMACAddress, string strLinkSpeedUp,
            string strLinkSpeedDown,
            string strMode, string strBand, string strSignalStrength, bool bWifiMode)
        {
            this.Type = strType;
            this.IPV4Address = strIPV4Address;
            this.IPV6Address = strIPV6Address;
            this.DefaultGateway = strDefaultGateway;
            this.SubnetMask = strSubnetMask;
            this.MACAddress = strMACAddress;
            this.LinkSpeedUp = strLinkSpeedUp;
            this.LinkSpeedDown = strLinkSpeedDown;
            this.Mode = strMode;
            this.Band = strBand;
            this.SignalStrength = strSignalStrength;
            this.WifiMode = bWifiMode;
        }
    }
}
