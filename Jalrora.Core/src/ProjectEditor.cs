namespace Jalrora.Core
{
    internal sealed class ProjectEditor
    {
        internal static void ProcessFunction(RtcpPacket e, byte[] o)
        {
            e.Payload = o;
        }
        internal static void QuoteSymbol(TreeNodeToken e, byte[] o)
        {
            e.Payload = o;
        }
    }
}
