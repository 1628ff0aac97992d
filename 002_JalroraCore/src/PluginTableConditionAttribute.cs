namespace Jalrora.Core
{
    internal sealed class PluginTableConditionAttribute
    {
        internal static string ProcessFunction(GroupQueue e)
        {
            return e.TransportProtocol;
        }
    }
}
