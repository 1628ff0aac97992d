namespace Jalrora.Core
{
    internal sealed class ServerStackConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<AssistantInvoker> e, AssistantInvoker o)
        {
            e(o);
        }
    }
}
