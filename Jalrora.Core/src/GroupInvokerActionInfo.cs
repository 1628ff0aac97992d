namespace Jalrora.Core
{
    internal sealed class GroupInvokerActionInfo
    {
        internal static readonly ConnectionToken lastName;
    }
}
