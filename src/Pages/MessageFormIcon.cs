namespace Fence.Pages
{
    public enum MessageFormIcon
    {
        /// <summary>
        /// None is 0, the default, meaning no icon.
        /// </summary>
        None,
        Information,
        Question,
        Warning,
        Error
    }
}
