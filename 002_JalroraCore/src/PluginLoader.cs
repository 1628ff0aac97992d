namespace Jalrora.Core
{
    internal sealed class PluginLoader
    {
    }
}
