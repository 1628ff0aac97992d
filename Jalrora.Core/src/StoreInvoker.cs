namespace Jalrora.Core
{
    internal sealed class StoreInvoker
    {
        internal static void ProcessFunction(RtcpPacket e, byte o)
        {
            e.Signature = o;
        }
        internal static void QuoteSymbol(TreeNodeToken e, byte o)
        {
            e.Signature = o;
        }
    }
}
