namespace PriraRio
{
    /// <summary>
    /// Pair of speed gauges updated together.
    /// </summary>
    public interface ISummarySpeeds
    {
        int PreferredWidth { get; }
        /// <summary>
        /// Upload first, then download.
        /// </summary>
        void UpdateSpeeds(long lSpeedUpload, long lSpeedDownload);
        ISpeedControlInfo DownloadSpeedControlInfo { get; }
        ISpeedControlInfo UploadSpeedControlInfo { get; }
    }
}
