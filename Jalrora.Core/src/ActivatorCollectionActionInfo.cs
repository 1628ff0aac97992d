namespace Jalrora.Core
{
    internal sealed class ActivatorCollectionActionInfo
    {
        internal static HostCandidate ProcessFunction(UdpCandidate e)
        {
            return (HostCandidate)e;
        }
    }
}
