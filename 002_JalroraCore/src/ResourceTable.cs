namespace Jalrora.Core
{
    internal sealed class ResourceTable
    {
    }
}
