namespace Jalrora.Core
{
    internal sealed class AssistantTreeConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<NetworkStream> e, NetworkStream o)
        {
            e(o);
        }
    }
}
