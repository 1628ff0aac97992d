namespace Jalrora.Core
{
    internal sealed class PluginTableConditionAttribute
    {
        internal static string QuoteSymbol(GroupQueue e)
        {
            return e.TransportProtocol;
        }

        internal static string ProcessFunction(GroupQueue e)
        {
            return e.TransportProtocol;
        }
    }
}
