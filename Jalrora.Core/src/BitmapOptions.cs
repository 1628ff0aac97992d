namespace Jalrora.Core
{
    internal sealed class BitmapOptions
    {
        internal static EmulatorEventArgs[] ProcessFunction(IconToken e)
        {
            return e.IPv4Addresses;
        }
    }
}
