namespace Jalrora.Core
{
    internal class BookmarkDesigner
    {
        private LineLayout allocation;
        private AddinScope remoteAddress;
        private byte[] data;

        public BookmarkDesigner(LineLayout allocation, AddinScope remoteAddress, byte[] data)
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
        public AddinScope RemoteAddress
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
