namespace Jalrora.Core
{
    internal sealed class PluginStackConditionAttribute
    {
    }
}
