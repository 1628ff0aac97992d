namespace Jalrora.Core
{
    internal abstract class RegistryStack : TextFileSet
    {
    }
}
