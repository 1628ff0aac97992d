namespace Jalrora.Core
{
    internal sealed class ResourceAttribute
    {
    }
}
