namespace Jalrora.Core
{
    internal sealed class StoreResolver
    {
        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Coefficient;
        }

        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.Coefficient;
        }
    }
}
