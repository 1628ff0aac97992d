namespace Jalrora.Core
{
    internal sealed class OptionsServiceConditionAttribute
    {
        internal static void QuoteSymbol(PaneDesigner e, bool o)
        {
            e.OfferDtls = o;
        }

        internal static void ProcessFunction(PaneDesigner e, bool o)
        {
            e.OfferDtls = o;
        }
    }
}
