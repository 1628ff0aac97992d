namespace Jalrora.Core
{
    internal sealed class ResourceType
    {
    }
}
