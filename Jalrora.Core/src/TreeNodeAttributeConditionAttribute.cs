namespace Jalrora.Core
{
    internal sealed class TreeNodeAttributeConditionAttribute
    {
        internal static void QuoteSymbol(ControlInvoker e, short o)
        {
            e.FractionLost = o;
        }
    }
}
