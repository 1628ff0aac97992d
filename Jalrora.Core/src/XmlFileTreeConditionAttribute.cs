namespace Jalrora.Core
{
    internal sealed class XmlFileTreeConditionAttribute
    {
        internal static string QuoteSymbol(Asn1Utf8StringElement e)
        {
            return e.Value;
        }

        internal static string ProcessFunction(Asn1Utf8StringElement e)
        {
            return e.Value;
        }
    }
}
