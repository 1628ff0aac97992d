namespace Jalrora.Core
{
    internal sealed class StreamService
    {
        internal static void ProcessFunction(SctpInitAckChunk e, int o)
        {
            e.MIS = o;
        }
    }
}
