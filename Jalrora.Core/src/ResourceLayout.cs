namespace Jalrora.Core
{
    internal sealed class ResourceLayout
    {
        internal static void QuoteSymbol(TreeNodeToken e, long o)
        {
            e.PacketSenderSynchronizationSource = o;
        }

        internal static void ProcessFunction(TreeNodeToken e, long o)
        {
            e.PacketSenderSynchronizationSource = o;
        }
    }
}
