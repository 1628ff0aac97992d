namespace Jalrora.Core
{
    internal sealed class ResourceToken
    {
        internal static byte[] ProcessFunction(DeviceStack e)
        {
            return e.Exponent1;
        }
    }
}
