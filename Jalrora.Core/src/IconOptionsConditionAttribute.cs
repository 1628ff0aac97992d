namespace Jalrora.Core
{
    internal sealed class IconOptionsConditionAttribute
    {
        internal static void ProcessFunction(PluginToken e, ComponentList[] o)
        {
            e.RdnSequence = o;
        }

        internal static void QuoteSymbol(PluginToken e, ComponentList[] o)
        {
            e.RdnSequence = o;
        }
    }
}
