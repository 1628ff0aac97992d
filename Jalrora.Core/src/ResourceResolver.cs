namespace Jalrora.Core
{
    internal sealed class ResourceResolver
    {
        internal static void ProcessFunction(System.Net.Sockets.Socket e, bool o)
        {
            e.ExclusiveAddressUse = o;
        }
    }
}
