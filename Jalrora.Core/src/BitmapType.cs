namespace Jalrora.Core
{
    internal sealed class BitmapType
    {
        internal static BitmapTable[] ProcessFunction(PageDictionary e)
        {
            return e.GapAckBlocks;
        }

        internal static BitmapTable[] QuoteSymbol(PageDictionary e)
        {
            return e.GapAckBlocks;
        }
    }
}
