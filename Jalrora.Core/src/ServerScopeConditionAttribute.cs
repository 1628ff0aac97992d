namespace Jalrora.Core
{
    internal sealed class ServerScopeConditionAttribute
    {
        internal static bool ProcessFunction(ConnectArgs e) { return e.IsReconnect; }
    }
}
