namespace Jalrora.Core
{
    internal sealed class ProcessAttributeConditionAttribute
    {
        internal static QueueLayout<ContextTree> ProcessFunction(UnsubscribeArgs e) { return e.OnComplete; }
    }
}
