namespace Jalrora.Core
{
    internal sealed class VectorFactory
    {
        internal static long ProcessFunction(RegistryFactory e)
        {
            return e.TransmissionTime;
        }
    }
}
