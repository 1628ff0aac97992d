namespace Jalrora.Core
{
    internal sealed class AssistantProviderConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, QueueLayout<ActionProvider> o)
        {
            e.OnUserJoin = o;
        }
    }
}
