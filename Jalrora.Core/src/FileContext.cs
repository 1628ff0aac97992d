namespace Jalrora.Core
{
    internal sealed class FileContext
    {
        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.Prime2;
        }

        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Prime2;
        }
    }
}
