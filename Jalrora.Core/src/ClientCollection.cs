namespace Jalrora.Core
{
    internal sealed class ClientCollection
    {
        internal static void ProcessFunction(ResourceInvoker e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
}
