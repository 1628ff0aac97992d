namespace Jalrora.Core
{
    internal sealed class NetworkInvokerConditionAttribute
    {
        internal static void ProcessFunction(SubscribeArgs e, bool o) { e.IsResubscribe = o; }
    }
}
