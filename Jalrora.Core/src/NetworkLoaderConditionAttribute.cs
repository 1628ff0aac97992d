namespace Jalrora.Core
{
    internal sealed class NetworkLoaderConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<BuilderCollection>> e, string o, ref System.Collections.Generic.List<BuilderCollection> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
