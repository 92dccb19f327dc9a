namespace Fence.Engine.db
{
    public enum AuthorizationResult
    {
        /// <summary>
        /// Done is 0, the default value of this enum.
        /// </summary>
        Done,
        ServerError,
        Error,
        ServerNotRespond,
        WrongAccount,
        /// <summary>
        /// Pinned to 99 so it stays clear of the other members however many are added before it.
        /// </summary>
        LegacyProtocolVersion = 99,
    }
}
