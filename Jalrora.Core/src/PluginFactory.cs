namespace Jalrora.Core
{
    internal sealed class PluginFactory
    {
        internal static byte[] ProcessFunction(NodeService e)
        {
            return e.Signature;
        }

        internal static byte[] QuoteSymbol(NodeService e)
        {
            return e.Signature;
        }
    }
}
