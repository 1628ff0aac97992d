namespace Jalrora.Core
{
    internal sealed class OptionsEventArgsConditionAttribute
    {
        internal static int QuoteSymbol(EmulatedDevice e)
        {
            return e.IPAddress2;
        }
    }
}
