namespace Jalrora.Core
{
    internal sealed class QueueStackConditionAttribute
    {
        internal static void ProcessFunction(BuilderSettings e, bool o) { e.IsReconnect = o; }
    }
}
