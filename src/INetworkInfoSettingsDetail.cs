/*
 * Declares a network settings panel that holds a list of networks, one selected network and speed
 * text, and raises events for a selection change (with an int payload) and a button click.
 */
using System;
using System.Collections.Generic;
using KillerTypes;

namespace PriraRio
{
    public interface INetworkInfoSettingsDetail
    {
        event EventHandler<DataEventArgs<int>> SelectedNetworkChanged;
        event EventHandler ButtonClicked;
        string UploadSpeed { get; set; }
        string DownloadSpeed { get; set; }
        List<INetworkDisplayInfo> ListNetworks { get; set; }
        INetworkDisplayInfo SelectedNetwork { get; set; }
    }
}
