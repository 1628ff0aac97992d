namespace Jalrora.Core
{
    /// <summary>
    /// Arguments passed to the completion callback of a message, after success or failure.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DomainService : DriveResolver
    {
        private PaneDesigner stream;
        private int channelIndex;
        private DiskLayout message;

        /// <summary>
        /// the message's stream.
        /// </summary>
        public PaneDesigner Stream
        {
            get
            {
                return stream;
            }

            internal set
            {
                stream = value;
            }
        }

        /// <summary>
        /// the message's channel index.
        /// </summary>
        public int ChannelIndex
        {
            get
            {
                return channelIndex;
            }

            internal set
            {
                channelIndex = value;
            }
        }

        /// <summary>
        /// the message.
        /// </summary>
        public DiskLayout Message
        {
            get
            {
                return message;
            }

            internal set
            {
                message = value;
            }
        }
    }
}
