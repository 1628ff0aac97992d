namespace Jalrora.Core
{
    internal sealed class ResourceDictionaryConditionAttribute
    {
        internal static void ProcessFunction(PluginDictionary e, System.Exception o) { e.Exception = o; }
    }
}
