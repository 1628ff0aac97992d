namespace Jalrora.Core
{
    internal sealed class ResourceSerializer
    {
    }
}
