namespace Jalrora.Core
{
    internal sealed class AssistantProviderConditionAttribute
    {
        internal static void ProcessFunction(AssistantSet e, QueueLayout<ActionProvider> o)
        {
            e.OnUserJoin = o;
        }
    }
}
