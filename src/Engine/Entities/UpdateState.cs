namespace Fence.Engine.Entities
{
    public enum UpdateState
    {
        /// <summary>
        /// Cancelled is 0, the default value of this enum.
        /// </summary>
        Cancelled,
        Confirmation,
        Downloading,
        Downloaded,
        DownloadError,
        Error
    }
}
