namespace Jalrora.Core
{
    internal sealed class ResourceToken
    {
        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.Exponent1;
        }
    }
}
