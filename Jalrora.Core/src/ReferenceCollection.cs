namespace Jalrora.Core
{
    /// <summary>
    /// A connection accepted on a TCP allocation: the allocation, and the accepted socket or
    /// virtual socket (only one of the two is set).
    /// </summary>
    internal class ReferenceCollection
    {
        public ReferenceCollection(TurnTcpAllocation allocation, TcpSocket socket, EmulatedDatagramSocket virtualSocket)
        {
            Allocation = allocation;
            Socket = socket;
            VirtualSocket = virtualSocket;
        }

        public TurnTcpAllocation Allocation { get; private set; }

        public TcpSocket Socket { get; private set; }

        public EmulatedDatagramSocket VirtualSocket { get; private set; }
    }
}
