/*
 * Declares a panel of text fields describing one network interface: type, IPv4 and IPv6 addresses,
 * gateway, subnet mask, MAC address, link speeds, mode, band and signal strength.
 */
namespace PriraRio
{
    public interface INetworkInterfaceDeviceSettingsDetail
    {
        string Type { get; set; }
        string IPV4Address { get; set; }
        string IPV6Address { get; set; }
        string DefaultGateway { get; set; }
        string SubnetMask { get; set; }
        string MACAddress { get; set; }
        string LinkSpeedUp { get; set; }
        string LinkSpeedDown { get; set; }
        string Mode { get; set; }
        string Band { get; set; }
        string SignalStrength { get; set; }
        /// <summary>
        /// WifiMode is the only property that is not a string.
        /// </summary>
        bool WifiMode { get; set; }
    }
}
