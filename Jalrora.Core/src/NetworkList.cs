namespace Jalrora.Core
{
    internal sealed class NetworkList
    {
        internal static AddinScope ProcessFunction(ResourceInvoker e)
        {
            return e.ServerAddress;
        }
    }
}
