namespace Jalrora.Core
{
    internal sealed class ServerInvokerActionInfo
    {
        internal static readonly NetworkLoader lastName;
    }
}
