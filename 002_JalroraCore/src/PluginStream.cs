namespace Jalrora.Core
{
    internal sealed class PluginStream
    {
    }
}
