namespace Jalrora.Core
{
    internal sealed class VectorEventArgs
    {
        internal static void ProcessFunction(ContextHelper e, int o)
        {
            e.MaxQueuedPackets = o;
        }

        internal static void QuoteSymbol(ContextHelper e, int o)
        {
            e.MaxQueuedPackets = o;
        }
    }
}
