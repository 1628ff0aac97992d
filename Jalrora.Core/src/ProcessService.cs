namespace Jalrora.Core
{
    internal sealed class ProcessService
    {
        internal static void ProcessFunction(RegistryFactory e, long o)
        {
            e.PayloadProtocolIdentifier = o;
        }
    }
}
