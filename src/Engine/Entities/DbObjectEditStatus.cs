namespace Fence.Engine.Entities
{
    public enum DbObjectEditStatus
    {
        /// <summary>
        /// None is 0, the default, so a fresh object starts with no pending edit.
        /// </summary>
        None,
        New,
        Changed,
        Deleted
    }
}
