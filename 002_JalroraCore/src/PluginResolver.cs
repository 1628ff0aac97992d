namespace Jalrora.Core
{
    internal sealed class PluginResolver
    {
    }
}
