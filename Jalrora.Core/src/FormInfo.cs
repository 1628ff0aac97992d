namespace Jalrora.Core
{
    internal sealed class FormInfo
    {
        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.Prime1;
        }

        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Prime1;
        }
    }
}
