namespace Jalrora.Core
{
    internal sealed class ToolboxContextConditionAttribute
    {
        internal static NodeDesigner ProcessFunction(SignallingClient e) { return e.ConcurrencyMode; }
    }
}
