namespace Jalrora.Core
{
    internal sealed class EmulatorStream
    {
        internal static byte[] ProcessFunction(DiskLayout e)
        {
            return e.Payload;
        }
    }
}
