namespace Jalrora.Core
{
    internal sealed class FileContextConditionAttribute
    {
        internal static int ProcessFunction(EmulatedRouter e)
        {
            return e.DhcpIPAddress4End;
        }
    }
}
