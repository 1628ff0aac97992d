namespace Jalrora.Core
{
    internal sealed class AddinInvokerActionInfo
    {
        internal static QueueLayout<ServerService> ProcessFunction(object e)
        {
            return (QueueLayout<ServerService>)e;
        }
    }
}
