namespace Jalrora.Core
{
    internal sealed class ResourceManagerConditionAttribute
    {
    }
}
