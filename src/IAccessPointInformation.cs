/*
 * Defines a contract for a view that holds Wi-Fi access point details and, separately, statistics
 * for the currently connected link. Apart from the ConnectedMode flag and the integer Score, every
 * value is a string. The implementer therefore displays whatever text callers supply rather than
 * parsing numbers. Callers can wrap a batch of property sets in the layout suspend and resume
 * pair.
 */
using System;

namespace PriraRio
{
    public interface IAccessPointInformation
    {
        void Clear();

        // WiFi
        bool ConnectedMode { get; set; }
        String APName { get; set; }
        Int32 Score { get; set; }
        /// <summary>
        /// Readings such as signal strength, channel and data rates arrive as ready-formatted text,
        /// so any unit or rounding is decided by the caller.
        /// </summary>
        String SignalStrength { get; set; }
        String Channel { get; set; }
        String PhysicalType { get; set; }
        String QBSSLoad { get; set; }
        String DataRates { get; set; }
        String HT_ChannelWidth { get; set; }
        String HT_ShortGuardInterval { get; set; }
        String HT_MCS { get; set; }
        String HT_SpatialStreams { get; set; }
        String HT_MaxDataRate { get; set; }
        String VHT_ChannelWidth { get; set; }
        String VHT_ShortGuardInterval { get; set; }
        String VHT_SUMIMOBeamforming { get; set; }
        String HE_ChannelWidth { get; set; }
        // Connected
        String Connected_SignalStrength { get; set; }
        String Connected_TransmissionSpeed { get; set; }
        String Connected_PacketErrorRate { get; set; }
        String Connected_TransmissionErrors { get; set; }
        String Connected_Retries { get; set; }
        String Connected_ReceiveLinkSpeed { get; set; }
        String Connected_FCSErrors { get; set; }
        String Connected_DecryptErrors { get; set; }

        //Manage Layout / Disable Visual update, so Layout only happens once/ after all controls values have been set
        void MySuspendLayout();
        void MyResumeLayout();
    }
}
