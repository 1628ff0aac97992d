namespace Jalrora.Core
{
    internal sealed class XmlFileSiteConditionAttribute
    {
        internal static StubList ProcessFunction(FunctionCollection e)
        {
            return e.Router;
        }
        internal static StubList QuoteSymbol(StubList e)
        {
            return e.Router;
        }
    }
}
