using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of ClientLoader.OnAccepted: the listening Device (null for a PageSet); the
    /// accepted PageSet is attached as a dynamic property (see NetworkConverter).
    /// </summary>
    [ComVisible(true)]
    public class LineTable : FileSettings
    {
        private Device socket;

        public LineTable()
        {
        }

        internal Device Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
