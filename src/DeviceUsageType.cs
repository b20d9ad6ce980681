/*
 * Enumerates three usage directions, with eBoth covering download and upload together.
 */
namespace PriraRio
{
    public enum DeviceUsageType
    {
        eDownload,
        eUpload,
        eBoth
    }
}
