namespace Jalrora.Core
{
    /// <summary>
    /// Picture loss indication (RFC 4585 section 6.3.1): a payload-specific feedback message with
    /// no feedback control information.
    /// </summary>
    internal class StubOptions : RtcpPayloadSpecificFeedbackPacket
    {
        /// <summary>
        /// The feedback message type of this message (FMT 1).
        /// </summary>
        public static new byte RemoveServer { get { return 1; } }

        public StubOptions() : base(RemoveServer) { }

        /// <summary>
        /// Reads the feedback control information; a PLI has none.
        /// </summary>
        protected internal override void HideForm() { }

        /// <summary>
        /// Writes the feedback control information, which is empty for a PLI.
        /// </summary>
        protected internal override void GenerateFile()
        {
            this.FCIPayload = new byte[0];
        }
    }
}
