namespace Jalrora.Core
{
    internal sealed class NetworkOptions
    {
        internal static int QuoteSymbol(MemorySettings e)
        {
            return e.Streams;
        }
    }
}
