namespace Jalrora.Core
{
    internal sealed class BitmapTokenConditionAttribute
    {
        internal static void ProcessFunction(SctpPacket e, SctpChunk[] o)
        {
            e.Chunks = o;
        }
    }
}
