namespace Fence.Engine.Entities
{
    public enum StopFilterVariant
    {
        /// <summary>
        /// None is 0, the default for this enum.
        /// </summary>
        None,
        Shutdown,
        M30,
        H1
    }
}
