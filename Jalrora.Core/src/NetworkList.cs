namespace Jalrora.Core
{
    internal sealed class NetworkList
    {
        internal static TransportAddress ProcessFunction(ResourceInvoker e)
        {
            return e.ServerAddress;
        }
    }
}
