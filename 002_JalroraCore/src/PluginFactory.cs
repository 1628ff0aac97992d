namespace Jalrora.Core
{
    internal sealed class PluginFactory
    {
    }
}
