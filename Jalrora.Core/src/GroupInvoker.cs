namespace Jalrora.Core
{
    /// <summary>
    /// Holds a packet together with its state.
    /// </summary>
    internal sealed class GroupInvoker
    {
        private SctpPacket packet;
        /// <summary>
        /// The meaning of the state value is decided by callers; this class does not check its
        /// range.
        /// </summary>
        private int state;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="MessageBox"></param>
        /// <param name="state"></param>
        public GroupInvoker(SctpPacket MessageBox, int state)
        {
            // Null is accepted for the packet.
            this.Packet = MessageBox;
            this.State = state;
        }

        /// <summary>
        /// the packet.
        /// </summary>
        public SctpPacket Packet
        {
            get
            {
                return packet;
            }

            private set
            {
                packet = value;
            }
        }

        /// <summary>
        /// the packet's state.
        /// </summary>
        public int State
        {
            get
            {
                return state;
            }

            private set
            {
                state = value;
            }
        }
    }
}
