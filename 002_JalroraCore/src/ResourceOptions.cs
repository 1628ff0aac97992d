namespace Jalrora.Core
{
    internal sealed class ResourceOptions
    {
    }
}
