namespace Jalrora.Core
{
    internal sealed class ToolboxConditionAttribute
    {
        internal static int ProcessFunction(PluginScope e)
        {
            return e.ClockRate;
        }
    }
}
