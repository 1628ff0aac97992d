namespace Jalrora.Core
{
    internal sealed class ResourceStream
    {
    }
}
