namespace Jalrora.Core
{
    internal sealed class ResourceAttributeConditionAttribute
    {
    }
}
