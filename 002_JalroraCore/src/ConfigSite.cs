namespace Jalrora.Core
{
    internal abstract class ConfigSite : TextFileSet
    {
    }
}
