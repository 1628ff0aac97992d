namespace Jalrora.Core
{
    internal sealed class PluginSettingsConditionAttribute
    {
        internal static void ProcessFunction(Callback<ServerConverter> e, ServerConverter o)
        {
            e(o);
        }
    }
}
