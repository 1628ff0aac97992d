namespace Jalrora.Core
{
    internal sealed class ResourceFactory
    {
    }
}
