namespace Jalrora.Core
{
    internal sealed class XmlFileProviderConditionAttribute
    {
        internal static string QuoteSymbol(Reference e)
        {
            return e.ReasonForLeaving;
        }
    }
}
