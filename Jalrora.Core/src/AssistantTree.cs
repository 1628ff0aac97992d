namespace Jalrora.Core
{
    internal sealed class AssistantTree
    {
        internal static void ProcessFunction(QueueLayout<ConnectionInfo> e, ConnectionInfo o)
        {
            e(o);
        }
    }
}
