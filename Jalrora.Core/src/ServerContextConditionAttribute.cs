namespace Jalrora.Core
{
    internal sealed class ServerContextConditionAttribute
    {
        internal static Callback<PluginDictionary> ProcessFunction(DisconnectArgs e) { return e.OnComplete; }
    }
}
