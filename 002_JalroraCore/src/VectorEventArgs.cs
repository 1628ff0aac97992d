namespace Jalrora.Core
{
    internal sealed class VectorEventArgs
    {
        internal static void QuoteSymbol(ContextHelper e, int o)
        {
            e.MaxQueuedPackets = o;
        }
    }
}
