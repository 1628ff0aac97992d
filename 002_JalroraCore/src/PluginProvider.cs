namespace Jalrora.Core
{
    internal sealed class PluginProvider
    {
    }
}
