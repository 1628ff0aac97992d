using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of BitmapConverter.OnComplete, raised after every receive: the receive timeout and the Device (null for a EmulatedDatagramSocket).
    /// </summary>
    [ComVisible(true)]
    public sealed class PageEditor : FileSettings
    {
        private int timeout;
        private TcpSocket socket;

        public PageEditor()
        {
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
