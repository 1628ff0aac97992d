namespace Jalrora.Core
{
    internal sealed class FormStackConditionAttribute
    {
        internal static long[] ProcessFunction(SctpSackChunk e)
        {
            return e.DuplicateTSNs;
        }

        internal static long[] QuoteSymbol(SctpSackChunk e)
        {
            return e.DuplicateTSNs;
        }
    }
}
