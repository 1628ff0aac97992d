namespace Jalrora.Core
{
    internal abstract class ResourceContext : TextFileSet
    {
    }
}
