namespace Jalrora.Core
{
    internal sealed class NetworkSerializer
    {
        internal static void ProcessFunction(ResourceInvoker e, TransportAddress o)
        {
            e.MappedAddress = o;
        }
    }
}
