namespace Jalrora.Core
{
    internal sealed class PluginAttribute
    {
        internal static void ProcessFunction(SctpInitAckChunk e, EmulatorEventArgs[] o)
        {
            e.IPv4Addresses = o;
        }

        internal static void QuoteSymbol(SctpInitAckChunk e, EmulatorEventArgs[] o)
        {
            e.IPv4Addresses = o;
        }
    }
}
