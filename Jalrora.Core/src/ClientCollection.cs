namespace Jalrora.Core
{
    internal sealed class ClientCollection
    {
        internal static void ProcessFunction(ResourceInvoker e, AddinScope o)
        {
            e.ServerAddress = o;
        }
    }
}
