namespace Jalrora.Core
{
    internal sealed class ResourceSerializer
    {
        internal static void QuoteSymbol(AssistantFactory e, CommandLayout o)
        {
            e.NotAfter = o;
        }

        internal static void ProcessFunction(AssistantFactory e, CommandLayout o)
        {
            e.NotAfter = o;
        }
    }
}
