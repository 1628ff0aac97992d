namespace Jalrora.Core
{
    internal sealed class PluginInfo
    {
    }
}
