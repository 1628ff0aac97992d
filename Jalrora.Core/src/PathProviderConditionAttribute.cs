namespace Jalrora.Core
{
    internal sealed class PathProviderConditionAttribute
    {
        internal static void ProcessFunction(ComponentList e, BuilderToken[] o)
        {
            e.Attributes = o;
        }

        internal static void QuoteSymbol(ComponentList e, BuilderToken[] o)
        {
            e.Attributes = o;
        }
    }
}
