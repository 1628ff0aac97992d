namespace Jalrora.Core
{
    internal sealed class ProcessAttributeConditionAttribute
    {
        internal static QueueLayout<ContextTree> ProcessFunction(ConnectionSite e) { return e.OnComplete; }
    }
}
