namespace Jalrora.Core
{
    internal sealed class PluginContextConditionAttribute
    {
    }
}
