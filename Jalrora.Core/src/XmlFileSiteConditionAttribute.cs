namespace Jalrora.Core
{
    internal sealed class XmlFileSiteConditionAttribute
    {
        internal static EmulatedRouter ProcessFunction(EmulatedDevice e)
        {
            return e.Router;
        }
        internal static EmulatedRouter QuoteSymbol(EmulatedRouter e)
        {
            return e.Router;
        }
    }
}
