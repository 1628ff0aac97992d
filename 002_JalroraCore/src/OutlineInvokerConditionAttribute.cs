namespace Jalrora.Core
{
    internal sealed class OutlineInvokerConditionAttribute
    {
    }
}
