namespace Jalrora.Core
{
    internal sealed class ResourceListConditionAttribute
    {
    }
}
