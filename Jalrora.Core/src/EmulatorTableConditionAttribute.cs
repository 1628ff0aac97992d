namespace Jalrora.Core
{
    internal sealed class EmulatorTableConditionAttribute
    {
        internal static void ProcessFunction(NodeType e, ToolboxTable o)
        {
            e.AlternateServer = o;
        }
    }
}
