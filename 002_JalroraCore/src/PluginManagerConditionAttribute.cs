namespace Jalrora.Core
{
    internal sealed class PluginManagerConditionAttribute
    {
    }
}
