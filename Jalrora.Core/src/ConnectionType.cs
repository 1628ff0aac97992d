namespace Jalrora.Core
{
    /// <summary>
    /// Transport a client connects with, in the order of the names written by SignallingSerializer.
    /// </summary>
    public enum ConnectionType
    {
        WebSocket = 0,
        LongPolling = 1,
        CallbackPolling = 2,
        IFrame = 3,
        Flash = 4
    }
}
