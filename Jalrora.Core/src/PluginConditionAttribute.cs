namespace Jalrora.Core
{
    internal sealed class PluginConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<OptionsTree> e, OptionsTree o)
        {
            e(o);
        }
    }
}
