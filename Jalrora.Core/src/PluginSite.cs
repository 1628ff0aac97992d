namespace Jalrora.Core
{
    internal sealed class PluginSite
    {
        internal static TransportAddress ProcessFunction(NetworkCollection e)
        {
            return e.TurnRelay;
        }
    }
}
