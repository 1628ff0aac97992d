using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments passed to the failure callback of a message.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class IconStack : DriveResolver
    {
        private PaneDesigner stream;
        private int channelIndex;
        private DiskLayout message;
        /// <summary>
        /// Exception is the failure cause passed to ClearClient.
        /// </summary>
        private Exception exception;

        /// <summary>
        /// message's stream.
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
        /// channel index of the message.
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
        /// client's message.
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

        /// <summary>
        /// the exception that caused the failure.
        /// </summary>
        public Exception Exception
        {
            get
            {
                return exception;
            }

            internal set
            {
                exception = value;
            }
        }
    }
}
