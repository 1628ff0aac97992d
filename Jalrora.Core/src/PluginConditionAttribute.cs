namespace Jalrora.Core
{
    internal sealed class PluginConditionAttribute
    {
        internal static void ProcessFunction(Callback<OptionsTree> e, OptionsTree o)
        {
            e(o);
        }
    }
}
