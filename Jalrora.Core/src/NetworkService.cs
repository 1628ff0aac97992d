namespace Jalrora.Core
{
    internal sealed class NetworkService
    {
        internal static int ProcessFunction(RegistryFactory e)
        {
            return e.StreamIdentifier;
        }
    }
}
