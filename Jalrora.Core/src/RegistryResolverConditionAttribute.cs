namespace Jalrora.Core
{
    internal sealed class RegistryResolverConditionAttribute
    {
        internal static void QuoteSymbol(RtcpSenderReportPacket e, long o)
        {
            e.PacketCount = o;
        }
    }
}
