namespace Jalrora.Core
{
    internal sealed class NodeStack
    {
        internal static bool ProcessFunction(ProcessLoader e)
        {
            return e.SCTPAuthenticatedChunksSupportedByThisEndpoint;
        }
    }
}
