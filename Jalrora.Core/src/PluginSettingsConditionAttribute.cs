namespace Jalrora.Core
{
    internal sealed class PluginSettingsConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<ServerConverter> e, ServerConverter o)
        {
            e(o);
        }
    }
}
