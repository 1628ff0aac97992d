namespace Jalrora.Core
{
    internal sealed class AssistantOptions
    {
        internal static void ProcessFunction(BitmapTable e, int o)
        {
            e.GapAckBlockEnd = o;
        }

        internal static void QuoteSymbol(BitmapTable e, int o)
        {
            e.GapAckBlockEnd = o;
        }
    }
}
