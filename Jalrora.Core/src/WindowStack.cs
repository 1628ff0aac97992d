namespace Jalrora.Core
{
    internal sealed class WindowStack
    {
        internal static void QuoteSymbol(AssistantFactory e, CommandLayout o)
        {
            e.NotBefore = o;
        }

        internal static void ProcessFunction(AssistantFactory e, CommandLayout o)
        {
            e.NotBefore = o;
        }
    }
}
