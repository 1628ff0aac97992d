namespace Jalrora.Core
{
    internal sealed class ResourceResolver
    {
    }
}
