namespace Jalrora.Core
{
    internal sealed class GroupInvokerActionInfo
    {
    }
}
