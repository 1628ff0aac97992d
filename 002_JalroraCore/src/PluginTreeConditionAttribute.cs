namespace Jalrora.Core
{
    internal sealed class PluginTreeConditionAttribute
    {
    }
}
