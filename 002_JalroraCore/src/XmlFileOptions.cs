namespace Jalrora.Core
{
    internal sealed class XmlFileOptions
    {
        internal static CommandLayout QuoteSymbol(AssistantFactory e)
        {
            return e.NotBefore;
        }
    }
}
