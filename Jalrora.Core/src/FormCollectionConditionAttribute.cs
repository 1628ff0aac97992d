namespace Jalrora.Core
{
    internal sealed class FormCollectionConditionAttribute
    {
        internal static int QuoteSymbol(FunctionCollection e)
        {
            return e.IPAddress4;
        }
    }
}
