namespace Jalrora.Core
{
    internal sealed class ResourceTypeConditionAttribute
    {
    }
}
