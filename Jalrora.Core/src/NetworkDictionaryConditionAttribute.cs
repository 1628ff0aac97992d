namespace Jalrora.Core
{
    internal sealed class NetworkDictionaryConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, BookmarkSet<RtpPacket, IceCandidate, TransportAddress> o)
        {
            e.OnRTPPacket = o;
        }
    }
}
