namespace Jalrora.Core
{
    internal sealed class ClientInfoConditionAttribute
    {
        internal static void ProcessFunction(AssistantSet e, QueueLayout<MemoryConverter> o)
        {
            e.OnComplete = o;
        }
    }
}
