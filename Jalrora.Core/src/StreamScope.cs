namespace Jalrora.Core
{
    internal sealed class StreamScope
    {
        internal static void ProcessFunction(IceCandidate e, string o)
        {
            e.BaseCandidateIPAddress = o;
        }
    }
}
