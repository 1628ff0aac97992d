namespace Jalrora.Core
{
    internal sealed class TreeNodeStream
    {
        internal static void ProcessFunction(RegistryFactory e, long o)
        {
            e.TransmissionTime = o;
        }

        internal static void QuoteSymbol(RegistryFactory e, long o)
        {
            e.TransmissionTime = o;
        }
    }
}
