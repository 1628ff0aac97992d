namespace Jalrora.Core
{
    internal sealed class BitmapDesignerConditionAttribute
    {
        internal static void QuoteSymbol(ControlInvoker e, int o)
        {
            e.CumulativeNumberOfPacketsLost = o;
        }
    }
}
