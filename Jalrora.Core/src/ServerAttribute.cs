namespace Jalrora.Core
{
    internal sealed class ServerAttribute
    {
        internal static long ProcessFunction(TreeNodeToken e)
        {
            return e.PacketSenderSynchronizationSource;
        }
    }
}
