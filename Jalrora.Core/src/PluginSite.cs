namespace Jalrora.Core
{
    internal sealed class PluginSite
    {
        internal static AddinScope ProcessFunction(NetworkCollection e)
        {
            return e.TurnRelay;
        }
    }
}
