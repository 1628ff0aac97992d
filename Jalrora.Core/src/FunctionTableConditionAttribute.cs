namespace Jalrora.Core
{
    internal sealed class FunctionTableConditionAttribute
    {
        internal static Callback<StoreStack> ProcessFunction(BindArgs e) { return e.OnSuccess; }
    }
}
