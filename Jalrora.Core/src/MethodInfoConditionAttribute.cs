namespace Jalrora.Core
{
    internal sealed class MethodInfoConditionAttribute
    {
        internal static string ProcessFunction(PluginHelper e)
        {
            return e.LanguageTag;
        }
    }
}
