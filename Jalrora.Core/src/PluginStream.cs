namespace Jalrora.Core
{
    internal sealed class PluginStream
    {
        internal static void ProcessFunction(PageScope e, SolutionFactory o)
        {
            e.UnrecognizedParameter = o;
        }

        internal static void QuoteSymbol(PageScope e, SolutionFactory o)
        {
            e.UnrecognizedParameter = o;
        }
    }
}
