namespace Jalrora.Core
{
    internal sealed class ServerStackConditionAttribute
    {
        internal static void ProcessFunction(Callback<AssistantInvoker> e, AssistantInvoker o)
        {
            e(o);
        }
    }
}
