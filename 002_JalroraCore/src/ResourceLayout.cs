namespace Jalrora.Core
{
    internal sealed class ResourceLayout
    {
        internal static void QuoteSymbol(TreeNodeToken e, long o)
        {
            e.PacketSenderSynchronizationSource = o;
        }
    }
}
