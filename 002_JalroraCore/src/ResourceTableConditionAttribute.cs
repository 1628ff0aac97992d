namespace Jalrora.Core
{
    internal sealed class ResourceTableConditionAttribute
    {
    }
}
