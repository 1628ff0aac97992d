namespace Jalrora.Core
{
    internal sealed class PluginAttribute
    {
    }
}
