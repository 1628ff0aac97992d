namespace Jalrora.Core
{
    internal sealed class FormTreeConditionAttribute
    {
        internal static int QuoteSymbol(ControlInvoker e)
        {
            return e.FractionLost;
        }
    }
}
