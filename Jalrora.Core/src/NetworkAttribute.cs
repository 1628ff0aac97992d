namespace Jalrora.Core
{
    internal sealed class NetworkAttribute
    {
        internal static void ProcessFunction(DialogSerializer e, ResourceScope o)
        {
            e.Protocol = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, ResourceScope o)
        {
            e.Protocol = o;
        }
    }
}
