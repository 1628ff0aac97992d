namespace Jalrora.Core
{
    internal sealed class VectorFactory
    {
        internal static long ProcessFunction(SctpDataChunk e)
        {
            return e.TransmissionTime;
        }
    }
}
