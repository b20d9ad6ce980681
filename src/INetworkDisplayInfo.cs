/*
 * Declares one network's display record: name, ID, upload and download speed text, state, and
 * whether its speed button is enabled.
 */
namespace PriraRio
{
    public interface INetworkDisplayInfo
    {
        string Name { get; set; }
        int ID { get; set; }
        string UploadSpeed { get; set; }
        string DownloadSpeed { get; set; }
        bool SpeedButtonEnabled { get; set; }
        string State { get; set; }
    }
}
