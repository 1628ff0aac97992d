namespace Jalrora.Core
{
    internal sealed class TreeNodeTree
    {
        internal static void QuoteSymbol(ProcessLoader e, int[] o)
        {
            e.HMACIdentifiers = o;
        }
    }
}
