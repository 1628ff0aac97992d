namespace Jalrora.Core
{
    /// <summary>
    /// A control packet of a type that has no class of its own. Its payload is kept as raw bytes.
    /// </summary>
    internal sealed class FileLayout : RtcpPacket
    {
        /// <summary>
        /// No fields to read: the payload stays as it was received.
        /// </summary>
        protected internal override void ReadFields()
        {
        }

        /// <summary>
        /// No fields to write: the raw payload is sent as it is.
        /// </summary>
        protected internal override void WriteFields()
        {
        }
    }
}
