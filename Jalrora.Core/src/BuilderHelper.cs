namespace Jalrora.Core
{
    internal sealed class BuilderHelper
    {
        internal static void ProcessFunction(SctpDataChunk e, bool o)
        {
            e.Raised = o;
        }

        internal static void QuoteSymbol(SctpDataChunk e, bool o)
        {
            e.Acked = o;
        }
    }
}
