namespace Jalrora.Core
{
    internal sealed class ToolboxLayout
    {
        internal static void ProcessFunction(IceCandidate e, int o)
        {
            e.ComponentId = o;
        }
    }
}
