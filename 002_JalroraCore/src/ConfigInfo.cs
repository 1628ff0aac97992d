namespace Jalrora.Core
{
    internal class ConfigInfo
    {
    }
}
