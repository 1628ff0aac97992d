namespace Jalrora.Core
{
    internal sealed class NetworkService
    {
        internal static int ProcessFunction(SctpDataChunk e)
        {
            return e.StreamIdentifier;
        }
    }
}
