namespace Jalrora.Core
{
    internal sealed class StreamContextConditionAttribute
    {
        internal static void ProcessFunction(DeviceStack e, byte[] o)
        {
            e.Coefficient = o;
        }
    }
}
