namespace Jalrora.Core
{
    internal sealed class SolutionDictionary
    {
        internal static EditorLoader ProcessFunction(IconToken e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }

        internal static EditorLoader QuoteSymbol(IconToken e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }
    }
}
