namespace Jalrora.Core
{
    internal sealed class FileCollection
    {
        internal static long ProcessFunction(RegistryFactory e)
        {
            return e.PayloadProtocolIdentifier;
        }
    }
}
