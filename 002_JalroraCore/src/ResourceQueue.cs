namespace Jalrora.Core
{
    internal sealed class ResourceQueue
    {
    }
}
