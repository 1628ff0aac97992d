namespace Jalrora.Core
{
    internal sealed class FileCollection
    {
        internal static long ProcessFunction(SctpDataChunk e)
        {
            return e.PayloadProtocolIdentifier;
        }
    }
}
