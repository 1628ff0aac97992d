namespace Jalrora.Core
{
    internal sealed class FunctionTableConditionAttribute
    {
        internal static QueueLayout<StoreStack> ProcessFunction(BindArgs e) { return e.OnSuccess; }
    }
}
