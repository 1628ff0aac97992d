namespace Jalrora.Core
{
    internal sealed class PluginSerializer
    {
    }
}
