namespace Jalrora.Core
{
    internal sealed class PluginScopeConditionAttribute
    {
    }
}
