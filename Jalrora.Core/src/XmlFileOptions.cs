namespace Jalrora.Core
{
    internal sealed class XmlFileOptions
    {
        internal static CommandLayout QuoteSymbol(AssistantFactory e)
        {
            return e.NotBefore;
        }

        internal static CommandLayout ProcessFunction(AssistantFactory e)
        {
            return e.NotBefore;
        }
    }
}
