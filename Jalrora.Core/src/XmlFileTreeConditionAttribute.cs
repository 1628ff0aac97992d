namespace Jalrora.Core
{
    internal sealed class XmlFileTreeConditionAttribute
    {
        internal static string QuoteSymbol(ContextSerializer e)
        {
            return e.Value;
        }

        internal static string ProcessFunction(ContextSerializer e)
        {
            return e.Value;
        }
    }
}
