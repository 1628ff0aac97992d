using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of TcpAcceptArgs.OnAccepted: the listening Device (null for a EmulatedDatagramSocket); the
    /// accepted EmulatedDatagramSocket is attached as a dynamic property (see NetworkConverter).
    /// </summary>
    [ComVisible(true)]
    public class LineTable : FileSettings
    {
        private TcpSocket socket;

        public LineTable()
        {
        }

        internal TcpSocket Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
