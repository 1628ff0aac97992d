namespace Jalrora.Core
{
    public enum PluginTable
    {
    }
}
