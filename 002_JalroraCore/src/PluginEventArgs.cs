namespace Jalrora.Core
{
    internal enum PluginEventArgs
    {
    }
}
