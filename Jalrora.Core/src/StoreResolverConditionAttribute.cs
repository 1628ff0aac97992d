namespace Jalrora.Core
{
    internal sealed class StoreResolverConditionAttribute
    {
        internal static int ProcessFunction(StubList e)
        {
            return e.DhcpIPAddress3;
        }
    }
}
