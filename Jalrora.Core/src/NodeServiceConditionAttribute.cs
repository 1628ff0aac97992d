namespace Jalrora.Core
{
    internal sealed class NodeServiceConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, TurnTcpConnection> e, string o, TurnTcpConnection p)
        {
            e[o] = p;
        }
    }
}
