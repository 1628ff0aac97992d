namespace Jalrora.Core
{
    internal sealed class FunctionResolverConditionAttribute
    {
        internal static QueueLayout<MemoryConverter> ProcessFunction(AssistantSet e)
        {
            return e.OnComplete;
        }
    }
}
