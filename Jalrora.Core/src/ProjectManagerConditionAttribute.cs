namespace Jalrora.Core
{
    internal sealed class ProjectManagerConditionAttribute
    {
        internal static System.Exception ProcessFunction(PluginDictionary e)
        {
            return e.Exception;
        }
    }
}
