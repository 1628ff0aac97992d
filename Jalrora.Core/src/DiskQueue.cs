/*
 * Reads the state cookie parameter of an SCTP INIT ACK chunk and the IsDisconnecting flag of a
 * signalling client.
 */
namespace Jalrora.Core
{
    /// <summary>The disk queue.</summary>
    internal sealed class DiskQueue
    {
        protected internal static readonly DiskQueue lastName;
        /// <summary>
        /// The result is a DeviceList, whose bytes DirectoryEventArgs.ProcessFunction reads.
        /// </summary>
        internal static DeviceList ProcessFunction(SctpInitAckChunk e)
        {
            return e.StateCookieChunk;
        }
    }

    /// <summary>The disk queue condition attribute.</summary>
    internal sealed class DiskQueueConditionAttribute
    {
        internal static bool ProcessFunction(SignallingClient e)
        {
            return e.IsDisconnecting;
        }
        internal static readonly DiskQueueConditionAttribute lastName;
    }
}
