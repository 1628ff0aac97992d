using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of TcpAcceptArgs.OnComplete, raised after every accept: the listening Device (null for a EmulatedDatagramSocket).
    /// </summary>
    [ComVisible(true)]
    public sealed class FormStack : FileSettings
    {
        private TcpSocket socket;

        public FormStack()
        {
        }

        internal TcpSocket Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
