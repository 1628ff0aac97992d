namespace Jalrora.Core
{
    internal sealed class PluginDictionaryConditionAttribute
    {
        internal static void ProcessFunction(Callback<AddinTable> e, AddinTable o)
        {
            e(o);
        }
    }
}
