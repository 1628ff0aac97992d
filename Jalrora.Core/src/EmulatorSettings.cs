namespace Jalrora.Core
{
    /// <summary>
    /// Arguments passed to the success callback of a message.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class EmulatorSettings : DriveResolver
    {
        private PaneDesigner stream;
        private int channelIndex;
        /// <summary>
        /// These fields hold the values copied from TemplateProvider; changing the provider
        /// afterwards does not change them.
        /// </summary>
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
