namespace Jalrora.Core
{
    internal sealed class BitmapHelperConditionAttribute
    {
        internal static void ProcessFunction(ControlLoader e, byte[] o)
        {
            e.Parameters = o;
        }

        internal static void QuoteSymbol(ControlLoader e, byte[] o)
        {
            e.Parameters = o;
        }
    }
}
