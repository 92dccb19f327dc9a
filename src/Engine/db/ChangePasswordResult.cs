namespace Fence.Engine.db
{
    public enum ChangePasswordResult
    {
        Done,
        ServerError,
        Error,
        ServerNotRespond,
        OldPasswordWrong,
        /// <summary>
        /// Pinned to 99, the same value as in the other result enums of this connector.
        /// </summary>
        LegacyProtocolVersion = 99,
    }
}
