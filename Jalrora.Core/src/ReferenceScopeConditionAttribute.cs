namespace Jalrora.Core
{
    internal sealed class ReferenceScopeConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, BindArgs> e, string o, ref BindArgs p) { return e.TryGetValue(o, out p); }
    }
}
