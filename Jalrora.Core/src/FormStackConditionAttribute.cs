namespace Jalrora.Core
{
    internal sealed class FormStackConditionAttribute
    {
        internal static long[] ProcessFunction(PageDictionary e)
        {
            return e.DuplicateTSNs;
        }

        internal static long[] QuoteSymbol(PageDictionary e)
        {
            return e.DuplicateTSNs;
        }
    }
}
