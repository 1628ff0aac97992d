namespace Jalrora.Core
{
    internal sealed class StreamQueue
    {
        internal static void ProcessFunction(SctpInitAckChunk e, long o)
        {
            e.ITSN = o;
        }
    }
}
