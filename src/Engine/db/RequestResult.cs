namespace Fence.Engine.db
{
    public enum RequestResult
    {
        Done, 
        ServerError, 
        Error, 
        ServerNotRespond,
        /// <summary>
        /// Pinned to 99; the four members before it take 0 to 3 by position.
        /// </summary>
        LegacyProtocolVersion = 99,        
    }
}
