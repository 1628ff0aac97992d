namespace Jalrora.Core
{
    internal sealed class PluginDesigner
    {
    }
}
