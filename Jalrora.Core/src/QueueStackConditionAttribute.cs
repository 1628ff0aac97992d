namespace Jalrora.Core
{
    internal sealed class QueueStackConditionAttribute
    {
        internal static void ProcessFunction(ConnectSuccessArgs e, bool o) { e.IsReconnect = o; }
    }
}
