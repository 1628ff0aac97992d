using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// One datagram to send through a UdpSocket: the bytes, the remote address and port, the caller's state and the sent, failed and completed callbacks.
    /// </summary>
    [ComVisible(true)]
    public sealed class TextFileSerializer : VALMEBEX.Dynamic
    {
        private byte[] buffer;
        private string iPAddress;
        private int port;
        private object state;
        private Callback<GroupManager> onSuccess;
        private Callback<ViewStream> onFailure;
        private Callback<AspectTree> onComplete;

        public TextFileSerializer(byte[] buffer, string ipAddress, int port, object state)
        {
            this.buffer = buffer;
            this.iPAddress = ipAddress;
            this.port = port;
            this.state = state;
        }

        public byte[] Buffer
        {
            get { return this.buffer; }
            set { this.buffer = value; }
        }

        public string IPAddress
        {
            get { return this.iPAddress; }
            set { this.iPAddress = value; }
        }

        public int Port
        {
            get { return this.port; }
            set { this.port = value; }
        }

        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        internal Callback<GroupManager> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        internal Callback<ViewStream> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }

        internal Callback<AspectTree> OnComplete
        {
            get { return this.onComplete; }
            set { this.onComplete = value; }
        }
    }
}
