namespace Jalrora.Core
{
    /// <summary>
    /// A base class for the transport-layer feedback messages.
    /// </summary>
    internal abstract class RtcpTransportFeedbackPacket : TreeNodeToken
    {
        /// <summary>
        /// Initializes the message with its feedback message type.
        /// </summary>
        public RtcpTransportFeedbackPacket(byte payloadType) : base(payloadType) { }

        /// <summary>
        /// Gets an appropriate message instance from the specified byte. No transport-layer
        /// feedback kind has a class here, so every subtype gives null and the packet is read as
        /// a generic packet.
        /// </summary>
        public static RtcpTransportFeedbackPacket RemoveServer(byte subtype)
        {
            return null;
        }
    }
}
