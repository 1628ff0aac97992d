namespace Jalrora.Core
{
    internal class PluginSet
    {
    }
}
