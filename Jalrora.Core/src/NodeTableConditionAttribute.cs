namespace Jalrora.Core
{
    internal sealed class NodeTableConditionAttribute
    {
        internal static void ProcessFunction(FileDesigner e, WindowQueue o)
        {
            e.ConnectionBind = o;
        }
    }
}
