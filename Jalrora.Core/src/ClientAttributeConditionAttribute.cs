namespace Jalrora.Core
{
    internal sealed class ClientAttributeConditionAttribute
    {
        internal static void ProcessFunction(SctpSackChunk e, SctpGapAckBlock[] o)
        {
            e.GapAckBlocks = o;
        }

        internal static void QuoteSymbol(SctpSackChunk e, SctpGapAckBlock[] o)
        {
            e.GapAckBlocks = o;
        }
    }
}
