namespace Jalrora.Core
{
    internal class BookmarkDesigner
    {
        private LineLayout allocation;
        private TransportAddress remoteAddress;
        private byte[] data;

        public BookmarkDesigner(LineLayout allocation, TransportAddress remoteAddress, byte[] data)
        {
            this.allocation = allocation;
            this.remoteAddress = remoteAddress;
            this.data = data;
        }

        /// <summary>
        /// The relay allocation the data arrived on.
        /// </summary>
        public LineLayout Allocation
        {
            get { return allocation; }
        }

        /// <summary>
        /// The sender's address.
        /// </summary>
        public TransportAddress RemoteAddress
        {
            get { return remoteAddress; }
        }

        /// <summary>
        /// The received bytes.
        /// </summary>
        public byte[] Data
        {
            get { return data; }
        }
    }
}
