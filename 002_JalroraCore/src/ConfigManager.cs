namespace Jalrora.Core
{
    internal class ConfigManager
    {
    }
}
