namespace Jalrora.Core
{
    internal sealed class FunctionStreamConditionAttribute
    {
        internal static void ProcessFunction(SymbolType e, AddinTable o)
        {
            e.OfferAnswer = o;
        }
    }
}
