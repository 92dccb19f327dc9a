namespace Fence.Pages
{
    public enum MessageFormButtons
    {
        /// <summary>
        /// Values start at 1, so a default zero matches no member.
        /// </summary>
        OK = 1,
        YesNo = 2
    }
}
