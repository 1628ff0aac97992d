namespace Jalrora.Core
{
    internal sealed class ProcessTable
    {
        internal static void ProcessFunction(IceCandidate e, int o)
        {
            e.BaseCandidatePort = o;
        }
    }
}
