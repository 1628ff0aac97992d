namespace Jalrora.Core
{
    internal sealed class PathSiteConditionAttribute
    {
        internal static string ProcessFunction(PluginScope e)
        {
            return e.EncodingParameters;
        }
    }
}
