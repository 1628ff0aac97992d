namespace Jalrora.Core
{
    internal sealed class ResourceConditionAttribute
    {
    }
}
