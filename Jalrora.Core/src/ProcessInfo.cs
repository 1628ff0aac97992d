namespace Jalrora.Core
{
    internal sealed class ProcessInfo
    {
        internal static void ProcessFunction(QueueLayout<ToolboxSerializer> e, ToolboxSerializer o)
        {
            e(o);
        }
    }
}
