namespace Jalrora.Core
{
    internal sealed class StoreList
    {
        internal static void ProcessFunction(IconToken e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }

        internal static void QuoteSymbol(IconToken e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }
    }
}
