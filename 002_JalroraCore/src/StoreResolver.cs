namespace Jalrora.Core
{
    internal sealed class StoreResolver
    {
        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Coefficient;
        }
    }
}
