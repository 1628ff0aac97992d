namespace Jalrora.Core
{
    internal sealed class PluginStackConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, string o)
        {
            e.SdpMediaType = o;
        }
    }
}
