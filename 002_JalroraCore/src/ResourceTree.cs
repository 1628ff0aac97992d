namespace Jalrora.Core
{
    internal sealed class ResourceTree
    {
    }
}
