namespace Jalrora.Core
{
    internal sealed class FileOptionsConditionAttribute
    {
        internal static void ProcessFunction(VirtualUdpSocket e, string o)
        {
            e.LocalIPAddress = o;
        }
    }
}
