namespace Jalrora.Core
{
    internal sealed class ResourceInfoConditionAttribute
    {
    }
}
