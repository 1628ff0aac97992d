namespace Jalrora.Core
{
    internal sealed class PcitureInfoConditionAttribute
    {
        internal static int QuoteSymbol(FunctionCollection e)
        {
            return e.IPAddress1;
        }
    }
}
