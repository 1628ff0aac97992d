namespace Jalrora.Core
{
    internal sealed class AssemblyResolverActionInfo
    {
        internal static RtcpTransportFeedbackPacket ProcessFunction(object e)
        {
            return e as RtcpTransportFeedbackPacket;
        }
    }
}
