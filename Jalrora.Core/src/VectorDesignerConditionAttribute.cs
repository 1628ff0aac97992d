namespace Jalrora.Core
{
    internal sealed class VectorDesignerConditionAttribute
    {
        internal static void ProcessFunction(PaneDesigner e, string o)
        {
            e.SctpProtocol = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, string o)
        {
            e.SctpProtocol = o;
        }
    }
}
