namespace Jalrora.Core
{
    internal sealed class NetworkSerializer
    {
        internal static void ProcessFunction(ResourceInvoker e, AddinScope o)
        {
            e.MappedAddress = o;
        }
    }
}
