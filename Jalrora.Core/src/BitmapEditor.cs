namespace Jalrora.Core
{
    /// <summary>
    /// Application layer feedback (RFC 4585 section 6.4): a payload-specific feedback message whose
    /// feedback control information is application data, carried as is in FCIPayload.
    /// </summary>
    internal class BitmapEditor : RtcpPayloadSpecificFeedbackPacket
    {
        /// <summary>
        /// The feedback message type of this message (FMT 15).
        /// </summary>
        public static new byte RemoveServer { get { return 15; } }

        public BitmapEditor() : base(RemoveServer) { }

        /// <summary>
        /// Reads the feedback control information; the application data stays in FCIPayload.
        /// </summary>
        protected internal override void HideForm() { }

        /// <summary>
        /// Writes the feedback control information: the application data, or nothing when unset.
        /// </summary>
        protected internal override void GenerateFile()
        {
            if (this.FCIPayload == null)
                this.FCIPayload = new byte[0];
        }
    }
}
