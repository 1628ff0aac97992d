namespace Jalrora.Core
{
    internal sealed class BitmapType
    {
        internal static SctpGapAckBlock[] ProcessFunction(SctpSackChunk e)
        {
            return e.GapAckBlocks;
        }

        internal static SctpGapAckBlock[] QuoteSymbol(SctpSackChunk e)
        {
            return e.GapAckBlocks;
        }
    }
}
