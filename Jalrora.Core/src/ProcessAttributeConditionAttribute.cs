namespace Jalrora.Core
{
    internal sealed class ProcessAttributeConditionAttribute
    {
        internal static Callback<ContextTree> ProcessFunction(UnsubscribeArgs e) { return e.OnComplete; }
    }
}
