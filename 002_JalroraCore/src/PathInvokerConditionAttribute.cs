namespace Jalrora.Core
{
    internal sealed class PathInvokerConditionAttribute
    {
    }
}
