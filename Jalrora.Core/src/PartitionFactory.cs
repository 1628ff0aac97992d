using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Represents the parsed SLI packet.
    /// </summary>
    [ComVisible(true)]
    public sealed class PartitionFactory : RtcpPayloadSpecificFeedbackPacket
    {
        /// <summary>
        /// The feedback message type of this message.
        /// </summary>
        public static new byte RemoveServer { get { return (byte)StreamCollection.ProcessFunction(11980); } }

        /// <summary>
        /// Initializes the packet with its feedback message type.
        /// </summary>
        public PartitionFactory() : base(RemoveServer) { }

        private ActivityTree[] _slic;
        /// <summary>
        /// The slice loss indications.
        /// </summary>
        public ActivityTree[] SliceLossIndications { get { return this._slic; } set { this._slic = value; } }

        /// <summary>
        /// Reads the feedback control information.
        /// </summary>
        protected internal override void HideForm() { }

        /// <summary>
        /// Writes the feedback control information.
        /// </summary>
        protected internal override void GenerateFile()
        {
            // The control information is always written as a new fixed-size buffer; the slice loss
            // indications are not serialized into it.
            byte[] x = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11984));
            PathTable.ProcessFunction(this, x);
        }
    }
}
