namespace Jalrora.Core
{
    internal sealed class ReferenceInvokerConditionAttribute
    {
    }
}
