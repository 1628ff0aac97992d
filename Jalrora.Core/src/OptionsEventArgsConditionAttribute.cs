namespace Jalrora.Core
{
    internal sealed class OptionsEventArgsConditionAttribute
    {
        internal static int QuoteSymbol(FunctionCollection e)
        {
            return e.IPAddress2;
        }
    }
}
