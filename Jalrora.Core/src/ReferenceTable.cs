namespace Jalrora.Core
{
    internal sealed class ReferenceTable
    {
        internal static void ProcessFunction(RtcpPacket e, short o)
        {
            e.PayloadType = o;
        }
    }
}
