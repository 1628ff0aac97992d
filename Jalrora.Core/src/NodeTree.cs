namespace Jalrora.Core
{
    internal sealed class NodeTree
    {
        internal static TransportAddress ProcessFunction(RelayedCandidate e)
        {
            return e.ServerAddress;
        }
    }
}
