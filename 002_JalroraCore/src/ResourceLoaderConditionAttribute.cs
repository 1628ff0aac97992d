namespace Jalrora.Core
{
    internal sealed class ResourceLoaderConditionAttribute
    {
    }
}
