namespace Jalrora.Core
{
    internal sealed class PluginEditorConditionAttribute
    {
        internal static void ProcessFunction(OptionsInvoker e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
}
