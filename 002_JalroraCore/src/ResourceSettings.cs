namespace Jalrora.Core
{
    internal sealed class ResourceSettings
    {
    }
}
