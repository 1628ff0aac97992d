namespace Jalrora.Core
{
    internal sealed class IconInvokerConditionAttribute
    {
    }
}
