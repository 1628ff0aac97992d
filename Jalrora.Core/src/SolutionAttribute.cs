namespace Jalrora.Core
{
    internal sealed class SolutionAttribute
    {
        internal static byte ProcessFunction(RtcpPacket e)
        {
            return e.Signature;
        }
        internal static byte QuoteSymbol(TreeNodeToken e)
        {
            return e.Signature;
        }
    }
}
