namespace Jalrora.Core
{
    internal sealed class WindowResolverConditionAttribute
    {
    }
}
