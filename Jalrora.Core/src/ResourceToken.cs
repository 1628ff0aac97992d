namespace Jalrora.Core
{
    internal sealed class ResourceToken
    {
        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Exponent1;
        }

        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.Exponent1;
        }
    }
}
