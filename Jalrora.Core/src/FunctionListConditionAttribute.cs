namespace Jalrora.Core
{
    internal sealed class FunctionListConditionAttribute
    {
        internal static void QuoteSymbol(RtcpByePacket e, long[] o)
        {
            e.SynchronizationAndContributingSources = o;
        }
    }
}
