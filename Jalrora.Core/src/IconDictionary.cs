namespace Jalrora.Core
{
    internal sealed class IconDictionary
    {
        internal static PaneDesigner QuoteSymbol(TemplateProvider e)
        {
            return e.Stream;
        }
    }
}
