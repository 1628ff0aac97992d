using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Represents the parsed reference picture selection indication packet.
    /// </summary>
    [ComVisible(true)]
    public sealed class ServerInvoker : RtcpPayloadSpecificFeedbackPacket
    {
        /// <summary>
        /// The feedback message type of this message.
        /// </summary>
        public static new byte RemoveServer { get { return (byte)StreamCollection.ProcessFunction(11968); } }

        /// <summary>
        /// Initializes the packet with its feedback message type.
        /// </summary>
        public ServerInvoker() : base(RemoveServer) { }

        private Project _clc;
        /// <summary>
        /// The reference picture selection indication.
        /// </summary>
        public Project ReferencePictureSelectionIndication { get { return this._clc; } set { this._clc = value; } }

        /// <summary>
        /// Reads the feedback control information.
        /// </summary>
        protected internal override void HideForm() { }

        /// <summary>
        /// Writes the feedback control information.
        /// </summary>
        protected internal override void GenerateFile()
        {
            // The control information is always written as a new fixed-size buffer; the indication
            // property is not serialized into it.
            byte[] x = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11972));
            PathTable.ProcessFunction(this, x);
        }
    }
}
