namespace Jalrora.Core
{
    internal sealed class PluginSerializerConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> e, string o, ref System.Collections.Generic.Dictionary<string, object> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
