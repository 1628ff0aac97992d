namespace Jalrora.Core
{
    internal sealed class ResourceInvokerConditionAttribute
    {
    }
}
