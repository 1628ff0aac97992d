namespace Jalrora.Core
{
    internal sealed class ProcessLayoutConditionAttribute
    {
        internal static long QuoteSymbol(RtcpSenderReportPacket e)
        {
            return e.NtpTimestamp;
        }
    }
}
