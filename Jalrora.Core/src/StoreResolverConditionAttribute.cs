namespace Jalrora.Core
{
    internal sealed class StoreResolverConditionAttribute
    {
        internal static int ProcessFunction(EmulatedRouter e)
        {
            return e.DhcpIPAddress3;
        }
    }
}
