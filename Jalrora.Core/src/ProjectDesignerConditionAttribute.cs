namespace Jalrora.Core
{
    internal sealed class ProjectDesignerConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, TurnTcpConnection> e, string o, ref TurnTcpConnection p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
