namespace Jalrora.Core
{
    /// <summary>
    /// State of a component's DTLS handshake.
    /// </summary>
    internal enum ViewSite
    {
        New = 0,
        Connecting = 1,
        Connected = 2,
        Failed = 3
    }
}
