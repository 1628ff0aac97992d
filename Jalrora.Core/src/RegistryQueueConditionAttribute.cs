namespace Jalrora.Core
{
    internal sealed class RegistryQueueConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, VirtualUdpSocket> e, string o, VirtualUdpSocket p)
        {
            e[o] = p;
        }
    }
}
