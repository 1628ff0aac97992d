namespace Jalrora.Core
{
    internal sealed class ServerDesigner
    {
        internal static string QuoteSymbol(MemorySettings e)
        {
            return e.SctpProtocol;
        }
    }
}
