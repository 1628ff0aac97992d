namespace Jalrora.Core
{
    internal abstract class RegistryLayout : TextFileSet
    {
    }
}
