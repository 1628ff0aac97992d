namespace Jalrora.Core
{
    internal sealed class VectorInvokerConditionAttribute
    {
    }
}
