namespace Jalrora.Core
{
    internal sealed class PluginTableConditionAttribute
    {
        internal static string QuoteSymbol(GroupQueue e)
        {
            return e.TransportProtocol;
        }
    }
}
