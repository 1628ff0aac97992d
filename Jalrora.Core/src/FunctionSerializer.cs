namespace Jalrora.Core
{
    internal sealed class FunctionSerializer
    {
        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.PublicExponent;
        }

        internal static byte[] QuoteSymbol(DeviceStack e)
        {
            return e.PublicExponent;
        }
    }
}
