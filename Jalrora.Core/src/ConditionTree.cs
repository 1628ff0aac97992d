using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of BitmapConverter.OnSuccess: the received bytes, the receive timeout and the Device they came from (null for a EmulatedDatagramSocket).
    /// </summary>
    [ComVisible(true)]
    public sealed class ConditionTree : FileSettings
    {
        private byte[] buffer;
        private int timeout;
        private TcpSocket socket;

        public ConditionTree()
        {
        }

        public byte[] Buffer
        {
            get { return this.buffer; }
            set { this.buffer = value; }
        }

        public int Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        internal TcpSocket Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
