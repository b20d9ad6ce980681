/*
 * Defines bit flags for network interface kinds: wired or wireless, wireless variants, radio
 * bands, and a SECONDARY bit. Several of these can be combined in one value. The TypeIdentifier
 * attribute marks the enum for COM interop type equivalence, so it is matched by the given GUID
 * and name rather than by the assembly that declares it.
 */
using System.Runtime.InteropServices;

namespace MibeNo
{
    [TypeIdentifier("A347736C-22E1-4E25-ADBC-76349A368F74", "MibeNo.NetworkInterfaceType_Type")]
    public enum NetworkInterfaceType_Type
    {
        /// <summary>
        /// UNKNOWN is 0, so it cannot be detected with HasFlag or a bitwise AND; compare the whole
        /// value for equality instead.
        /// </summary>
        NETWORKINTERFACETYPE_TYPE_UNKNOWN = 0x00,
        NETWORKINTERFACETYPE_TYPE_WIRED = 0x01,
        NETWORKINTERFACETYPE_TYPE_WIRELESS = 0x02,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_11AC = 0x04,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_11AD = 0x08,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_LTE = 0x10,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_PPP = 0x20,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_2_4GHZ = 0x40,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_5GHZ = 0x80,
        NETWORKINTERFACETYPE_TYPE_WIRELESS_6GHZ = 0x100,
        NETWORKINTERFACETYPE_TYPE_UNUSED1 = 0x200,
        NETWORKINTERFACETYPE_TYPE_UNUSED2 = 0x400,
        NETWORKINTERFACETYPE_TYPE_UNUSED3 = 0x800,
        /// <summary>
        /// SECONDARY is ORed with a base type to form the _2 members; for example, WIRED_2 is
        /// 0x1000 | 0x01 = 0x1001.
        /// </summary>
        NETWORKINTERFACETYPE_TYPE_SECONDARY = 0x1000,

        /// <summary>
        /// Wireless Interface Defined<br />
        /// NETWORKINTERFACETYPE_TYPE_WIRELESS |<br />
        /// NETWORKINTERFACETYPE_TYPE_SECONDARY<br />
        /// </summary>
        NETWORKINTERFACETYPE_TYPE_WIRELESS_2 = 0x1002, 

        /// <summary>
        /// Ethernet Interface Defined<br />
        /// NETWORKINTERFACETYPE_TYPE_WIRED |<br />
        /// NETWORKINTERFACETYPE_TYPE_SECONDARY<br />
        /// </summary>
        NETWORKINTERFACETYPE_TYPE_WIRED_2 = 0x1001, 

        /// <summary>
        /// 11AC Wireless Interface Defined<br />
        /// NETWORKINTERFACETYPE_TYPE_WIRELESS_2 |<br />
        /// NETWORKINTERFACETYPE_TYPE_WIRELESS_11AC<br />
        /// </summary>
        NETWORKINTERFACETYPE_TYPE_WIRELESS_11AC_2 = 0x1004, 

        /// <summary>
        /// 11AD Wireless Interface Defined<br />
        /// NETWORKINTERFACETYPE_TYPE_WIRELESS_2 |<br />
        /// NETWORKINTERFACETYPE_TYPE_WIRELESS_11AD<br />
        /// </summary>
        NETWORKINTERFACETYPE_TYPE_WIRELESS_11AD_2 = 0x1008, 
    } ;
}
