namespace Jalrora.Core
{
    internal sealed class AssistantOptions
    {
        internal static void ProcessFunction(SctpGapAckBlock e, int o)
        {
            e.GapAckBlockEnd = o;
        }

        internal static void QuoteSymbol(SctpGapAckBlock e, int o)
        {
            e.GapAckBlockEnd = o;
        }
    }
}
