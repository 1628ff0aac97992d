namespace Jalrora.Core
{
    internal sealed class PluginDictionaryConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<AddinTable> e, AddinTable o)
        {
            e(o);
        }
    }
}
