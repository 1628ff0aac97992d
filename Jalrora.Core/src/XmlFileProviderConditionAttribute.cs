namespace Jalrora.Core
{
    internal sealed class XmlFileProviderConditionAttribute
    {
        internal static string QuoteSymbol(RtcpByePacket e)
        {
            return e.ReasonForLeaving;
        }
    }
}
