namespace Jalrora.Core
{
    internal sealed class ResourceTokenConditionAttribute
    {
        internal static int ProcessFunction(StubList e)
        {
            return e.DhcpIPAddress1;
        }
    }
}
