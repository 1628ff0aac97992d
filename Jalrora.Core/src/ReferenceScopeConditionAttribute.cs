namespace Jalrora.Core
{
    internal sealed class ReferenceScopeConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, TreeNodeSite> e, string o, ref TreeNodeSite p) { return e.TryGetValue(o, out p); }
    }
}
