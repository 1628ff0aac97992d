namespace Jalrora.Core
{
    internal sealed class NodeTableConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, WindowQueue o)
        {
            e.ConnectionBind = o;
        }
    }
}
