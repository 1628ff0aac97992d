namespace Jalrora.Core
{
    internal sealed class MethodOptionsConditionAttribute
    {
        internal static void ProcessFunction(ActionInvoker e, bool o) { e.IsResubscribe = o; }
    }
}
