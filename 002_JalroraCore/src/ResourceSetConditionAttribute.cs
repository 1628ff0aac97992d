namespace Jalrora.Core
{
    internal sealed class ResourceSetConditionAttribute
    {
    }
}
