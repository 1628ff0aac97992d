using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of TcpAcceptArgs.OnFailure: the accept error and the listening Device (null for a EmulatedDatagramSocket).
    /// </summary>
    [ComVisible(true)]
    public sealed class ConnectionEventArgs : FileSettings
    {
        private Exception exception;
        private TcpSocket socket;

        public ConnectionEventArgs()
        {
        }

        public Exception Exception
        {
            get { return this.exception; }
            set { this.exception = value; }
        }

        internal TcpSocket Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
