namespace Jalrora.Core
{
    internal sealed class ServerContextConditionAttribute
    {
        internal static QueueLayout<PluginDictionary> ProcessFunction(DisconnectArgs e) { return e.OnComplete; }
    }
}
