namespace Jalrora.Core
{
    internal sealed class MethodHelperConditionAttribute
    {
        internal static void ProcessFunction(BindArgs e, bool o) { e.IsRebind = o; }
    }
}
