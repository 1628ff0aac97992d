namespace Jalrora.Core
{
    internal sealed class NetworkInvokerConditionAttribute
    {
        internal static void ProcessFunction(OptionsOptions e, bool o) { e.IsResubscribe = o; }
    }
}
