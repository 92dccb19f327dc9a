namespace Fence.Engine.db
{
    public enum RegistrationResult
    {
        Done, 
        ServerError, 
        Error, 
        ServerNotRespond, 
        UserExists,
        NickNameExists,
        /// <summary>
        /// Pinned to 99; inserting members above it shifts every other value but this one.
        /// </summary>
        LegacyProtocolVersion = 99,
    }
}
