namespace Jalrora.Core
{
    /// <summary>
    /// Reconnect advice from the server: retry the request, hand-shake again, or stop.
    /// </summary>
    internal enum WindowLoader
    {
        Retry = 0,
        Handshake = 1,
        None = 2
    }
}
