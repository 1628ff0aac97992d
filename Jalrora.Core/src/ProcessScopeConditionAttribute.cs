namespace Jalrora.Core
{
    internal sealed class ProcessScopeConditionAttribute
    {
        internal static TreeNodeSerializer ProcessFunction(ToolbarResolver e)
        {
            return e.VirtualSocket;
        }
    }
}
