namespace Jalrora.Core
{
    internal class ResourceSet
    {
    }
}
