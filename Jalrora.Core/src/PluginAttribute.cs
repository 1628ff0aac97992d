namespace Jalrora.Core
{
    internal sealed class PluginAttribute
    {
        internal static void ProcessFunction(PageScope e, EmulatorEventArgs[] o)
        {
            e.IPv4Addresses = o;
        }

        internal static void QuoteSymbol(PageScope e, EmulatorEventArgs[] o)
        {
            e.IPv4Addresses = o;
        }
    }
}
