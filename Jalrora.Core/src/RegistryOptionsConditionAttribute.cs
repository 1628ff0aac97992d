namespace Jalrora.Core
{
    internal sealed class RegistryOptionsConditionAttribute
    {
        internal static void ProcessFunction(DeviceStack e, byte[] o)
        {
            e.Prime2 = o;
        }
    }
}
