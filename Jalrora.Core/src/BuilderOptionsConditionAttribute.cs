namespace Jalrora.Core
{
    internal sealed class BuilderOptionsConditionAttribute
    {
        internal static void ProcessFunction(ReferenceEditor e, int o)
        {
            e.Port = o;
        }

        internal static void QuoteSymbol(ReferenceEditor e, int o)
        {
            e.Port = o;
        }
    }
}
