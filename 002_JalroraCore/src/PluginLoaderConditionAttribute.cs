namespace Jalrora.Core
{
    internal sealed class PluginLoaderConditionAttribute
    {
    }
}
