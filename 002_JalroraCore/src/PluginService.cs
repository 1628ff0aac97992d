namespace Jalrora.Core
{
    internal sealed class PluginService
    {
    }
}
