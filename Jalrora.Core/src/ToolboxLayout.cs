namespace Jalrora.Core
{
    internal sealed class ToolboxLayout
    {
        internal static void ProcessFunction(PathList e, int o)
        {
            e.ComponentId = o;
        }
    }
}
