namespace Jalrora.Core
{
    internal sealed class PluginQueue
    {
    }
}
