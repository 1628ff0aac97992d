namespace Jalrora.Core
{
    internal sealed class SelectionStackConditionAttribute
    {
        internal static void ProcessFunction(ControlLoader e, long[] o)
        {
            e.Algorithm = o;
        }

        internal static void QuoteSymbol(ControlLoader e, long[] o)
        {
            e.Algorithm = o;
        }
    }
}
