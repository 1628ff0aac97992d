namespace Jalrora.Core
{
    internal sealed class RegistryLoaderConditionAttribute
    {
        internal static void ProcessFunction(ControlCollection e, int o)
        {
            e.DiscardedPacketCount = o;
        }
    }
}
