namespace Jalrora.Core
{
    internal sealed class AddinInvokerActionInfo
    {
    }
}
