namespace VALMEBEX.WebSync
{
    /// <summary>
    /// Kind of a message, read from its channel.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum MessageType
    {
        /// <summary>Any other channel: data published on that channel.</summary>
        Publish = 0,
        Connect = 1,
        Disconnect = 2,
        /// <summary>The connect (long-poll/stream) request that collects pending messages.</summary>
        Stream = 3,
        Bind = 4,
        Unbind = 5,
        Subscribe = 6,
        Unsubscribe = 7,
        Notify = 8,
        Service = 9,
    }

    public class Message : Serializable
    {
    }
}
