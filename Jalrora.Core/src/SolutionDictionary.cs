namespace Jalrora.Core
{
    internal sealed class SolutionDictionary
    {
        internal static EditorLoader ProcessFunction(SctpInitChunk e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }

        internal static EditorLoader QuoteSymbol(SctpInitChunk e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }
    }
}
