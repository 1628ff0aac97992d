namespace Jalrora.Core
{
    internal sealed class ProcessInfo
    {
        internal static void ProcessFunction(Callback<ToolboxSerializer> e, ToolboxSerializer o)
        {
            e(o);
        }
    }
}
