namespace Jalrora.Core
{
    /// <summary>
    /// State of a candidate pair's connectivity check (RFC 8445 section 6.1.2.6).
    /// </summary>
    internal enum StoreFactory
    {
        Frozen = 1,
        Waiting = 2,
        InProgress = 3,
        Succeeded = 4,
        Failed = 5,
    }
}
