namespace Jalrora.Core
{
    internal sealed class ResourceDesigner
    {
    }
}
