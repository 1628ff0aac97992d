namespace Jalrora.Core
{
    internal sealed class PluginLoaderConditionAttribute
    {
        internal static void QuoteSymbol(WindowDictionary e, System.Guid? o)
        {
            e.ClientId = o;
        }
    }
}
