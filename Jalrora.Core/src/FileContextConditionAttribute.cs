namespace Jalrora.Core
{
    internal sealed class FileContextConditionAttribute
    {
        internal static int ProcessFunction(StubList e)
        {
            return e.DhcpIPAddress4End;
        }
    }
}
