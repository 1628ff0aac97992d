namespace Jalrora.Core
{
    internal sealed class PluginStackConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, string o)
        {
            e.SdpMediaType = o;
        }
    }
}
