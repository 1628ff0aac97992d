namespace Jalrora.Core
{
    internal sealed class ToolboxContextConditionAttribute
    {
        internal static NodeDesigner ProcessFunction(PathOptions e) { return e.ConcurrencyMode; }
    }
}
