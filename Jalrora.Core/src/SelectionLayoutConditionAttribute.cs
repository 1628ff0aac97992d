namespace Jalrora.Core
{
    internal sealed class SelectionLayoutConditionAttribute
    {
        internal static void ProcessFunction(VirtualUdpSocket e, int o)
        {
            e.LocalPort = o;
        }
    }
}
