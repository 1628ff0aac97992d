namespace Jalrora.Core
{
    internal sealed class SelectionTokenConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, TurnTcpConnection> e, string o)
        {
            return e.Remove(o);
        }
    }
}
