namespace Jalrora.Core
{
    internal sealed class NetworkAttribute
    {
        internal static void QuoteSymbol(PaneDesigner e, ResourceScope o)
        {
            e.Protocol = o;
        }
    }
}
