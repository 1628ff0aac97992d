namespace Jalrora.Core
{
    internal sealed class AssistantProviderConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, Callback<ActionProvider> o)
        {
            e.OnUserJoin = o;
        }
    }
}
