namespace Jalrora.Core
{
    internal sealed class FormCollectionConditionAttribute
    {
        internal static int QuoteSymbol(EmulatedDevice e)
        {
            return e.IPAddress4;
        }
    }
}
