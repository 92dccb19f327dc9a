namespace Fence.Engine.db
{
    public enum GetLicenseResult
    {
        Done,
        ServerError,
        Error,
        ServerNotRespond,
        WrongAccount,
        /// <summary>
        /// Pinned to 99; the members before it take 0 to 4 by position.
        /// </summary>
        LegacyProtocolVersion = 99,
    }
}
