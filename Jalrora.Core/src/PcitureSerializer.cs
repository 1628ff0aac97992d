namespace Jalrora.Core
{
    /// <summary>
    /// Arguments raised when traffic has been queued on a port of an emulated device.
    /// </summary>
    internal class PcitureSerializer
    {
        private int port;

        public PcitureSerializer(int port)
        {
            this.port = port;
        }

        /// <summary>
        /// The port the traffic was queued on.
        /// </summary>
        public int Port
        {
            get { return this.port; }
        }
    }
}
