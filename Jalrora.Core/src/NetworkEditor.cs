namespace Jalrora.Core
{
    internal sealed class NetworkEditor
    {
        internal static string QuoteSymbol(EmulatedDatagramSocket e)
        {
            return e.LocalIPAddress;
        }

        internal static string ProcessFunction(EmulatedDatagramSocket e)
        {
            return e.LocalIPAddress;
        }
    }
}
