namespace Jalrora.Core
{
    internal sealed class BitmapOptions
    {
        internal static EmulatorEventArgs[] ProcessFunction(SctpInitChunk e)
        {
            return e.IPv4Addresses;
        }
    }
}
