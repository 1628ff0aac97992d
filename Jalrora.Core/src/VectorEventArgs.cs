namespace Jalrora.Core
{
    internal sealed class VectorEventArgs
    {
        internal static void ProcessFunction(UdpSocket e, int o)
        {
            e.MaxQueuedPackets = o;
        }

        internal static void QuoteSymbol(UdpSocket e, int o)
        {
            e.MaxQueuedPackets = o;
        }
    }
}
