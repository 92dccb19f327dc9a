namespace Fence.Engine.Entities
{
    public enum SwitchItemType
    {
        /// <summary>
        /// Members take values 0 to 10 by position, so reordering them changes every later value.
        /// </summary>
        Casual,
        DirtySex,
        Social,
        Swear,
        Albanian,
        Messaging,
        FileExchanging,
        DownloadFiles,
        Other,
        Casino,
        Games
    }
}
