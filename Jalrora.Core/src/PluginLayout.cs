namespace Jalrora.Core
{
    internal class PluginLayout
    {
    }
}
