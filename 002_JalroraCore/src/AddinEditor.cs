namespace Jalrora.Core
{
    public class AddinEditor
    {
        /// <summary>
        /// Datagrams dropped because the receive queue was full when this one was received.
        /// </summary>
        public int DiscardedPacketCount { get; set; }
    }
}
