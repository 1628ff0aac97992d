namespace Jalrora.Core
{
    internal sealed class ProcessService
    {
        internal static void ProcessFunction(SctpDataChunk e, long o)
        {
            e.PayloadProtocolIdentifier = o;
        }
    }
}
