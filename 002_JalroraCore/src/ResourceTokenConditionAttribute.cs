namespace Jalrora.Core
{
    internal sealed class ResourceTokenConditionAttribute
    {
    }
}
