namespace Jalrora.Core
{
    internal sealed class StubContextConditionAttribute
    {
        internal static void ProcessFunction(ConnectArgs e, bool o)
        {
            e.IsReconnect = o;
        }
    }
}
