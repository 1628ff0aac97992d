namespace Jalrora.Core
{
    internal sealed class RegistryLayoutConditionAttribute
    {
        internal static long QuoteSymbol(RtcpSenderReportPacket e)
        {
            return e.PacketCount;
        }
    }
}
