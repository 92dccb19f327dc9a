namespace Fence.Engine.db
{
    public enum RestorePasswordResult
    {
        Done,
        ServerError,
        Error,
        ServerNotRespond,
        WrongMail,
        WrongControlQuestion,
        /// <summary>
        /// Pinned to 99; the members before it take 0 to 5 by position.
        /// </summary>
        LegacyProtocolVersion = 99,
    }
}
