namespace Jalrora.Core
{
    internal sealed class PluginResolverConditionAttribute
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.Version;
        }
    }
}
