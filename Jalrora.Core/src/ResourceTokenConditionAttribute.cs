namespace Jalrora.Core
{
    internal sealed class ResourceTokenConditionAttribute
    {
        internal static int ProcessFunction(EmulatedRouter e)
        {
            return e.DhcpIPAddress1;
        }
    }
}
