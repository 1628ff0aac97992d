namespace Jalrora.Core
{
    internal sealed class FormHelperConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> e, BindArgs o) { return e.Remove(o); }
    }
}
