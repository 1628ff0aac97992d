namespace Jalrora.Core
{
    internal sealed class PcitureInfoConditionAttribute
    {
        internal static int QuoteSymbol(EmulatedDevice e)
        {
            return e.IPAddress1;
        }
    }
}
