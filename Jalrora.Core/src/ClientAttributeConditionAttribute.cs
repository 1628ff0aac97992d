namespace Jalrora.Core
{
    internal sealed class ClientAttributeConditionAttribute
    {
        internal static void ProcessFunction(PageDictionary e, BitmapTable[] o)
        {
            e.GapAckBlocks = o;
        }

        internal static void QuoteSymbol(PageDictionary e, BitmapTable[] o)
        {
            e.GapAckBlocks = o;
        }
    }
}
