namespace Jalrora.Core
{
    internal sealed class PluginConditionAttribute
    {
    }
}
