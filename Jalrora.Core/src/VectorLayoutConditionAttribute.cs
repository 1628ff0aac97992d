namespace Jalrora.Core
{
    internal sealed class VectorLayoutConditionAttribute
    {
        internal static void ProcessFunction(DeviceStack e, byte[] o)
        {
            e.Exponent1 = o;
        }
    }
}
