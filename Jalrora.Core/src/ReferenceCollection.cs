namespace Jalrora.Core
{
    /// <summary>
    /// A connection accepted on a TCP allocation: the allocation, and the accepted socket or
    /// virtual socket (only one of the two is set).
    /// </summary>
    internal class ReferenceCollection
    {
        public ReferenceCollection(PathQueue allocation, Device socket, PageSet virtualSocket)
        {
            Allocation = allocation;
            Socket = socket;
            VirtualSocket = virtualSocket;
        }

        public PathQueue Allocation { get; private set; }

        public Device Socket { get; private set; }

        public PageSet VirtualSocket { get; private set; }
    }
}
