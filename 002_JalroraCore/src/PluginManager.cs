namespace Jalrora.Core
{
    public class PluginManager
    {
    }
}
