namespace Jalrora.Core
{
    internal sealed class ResourceCollection
    {
    }
}
