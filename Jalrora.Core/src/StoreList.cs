namespace Jalrora.Core
{
    internal sealed class StoreList
    {
        internal static void ProcessFunction(SctpInitChunk e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }

        internal static void QuoteSymbol(SctpInitChunk e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }
    }
}
