namespace Jalrora.Core
{
    internal sealed class AddinInvokerActionInfo
    {
        internal static Callback<ServerService> ProcessFunction(object e)
        {
            return (Callback<ServerService>)e;
        }
    }
}
