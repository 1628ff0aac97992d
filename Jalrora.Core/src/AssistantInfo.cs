namespace Jalrora.Core
{
    internal sealed class AssistantInfo
    {
        internal static void ProcessFunction(QueueLayout<ServerService> e, ServerService o)
        {
            e(o);
        }
    }
}
