namespace Jalrora.Core
{
    internal sealed class ResourceLayout
    {
    }
}
