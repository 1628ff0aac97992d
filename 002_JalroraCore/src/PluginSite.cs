namespace Jalrora.Core
{
    internal sealed class PluginSite
    {
    }
}
