namespace Jalrora.Core
{
    internal sealed class PluginResolverConditionAttribute
    {
    }
}
