namespace Jalrora.Core
{
    internal sealed class ActivatorInvokerActionInfo
    {
    }
}
