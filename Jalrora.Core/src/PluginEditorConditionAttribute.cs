namespace Jalrora.Core
{
    internal sealed class PluginEditorConditionAttribute
    {
        internal static void ProcessFunction(OptionsInvoker e, AddinScope o)
        {
            e.ServerAddress = o;
        }
    }
}
