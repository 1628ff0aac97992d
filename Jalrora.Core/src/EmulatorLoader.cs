using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of BitmapConverter.OnFailure: the error, whether the receive timed out, the receive timeout and the Device (null for a EmulatedDatagramSocket).
    /// </summary>
    [ComVisible(true)]
    public sealed class EmulatorLoader : FileSettings
    {
        private int timeout;
        private Exception exception;
        private bool timedOut;
        private TcpSocket socket;

        public EmulatorLoader()
        {
        }

        public int Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        public Exception Exception
        {
            get { return this.exception; }
            set { this.exception = value; }
        }

        public bool TimedOut
        {
            get { return this.timedOut; }
            set { this.timedOut = value; }
        }

        internal TcpSocket Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
