namespace Jalrora.Core
{
    internal sealed class FunctionResolverConditionAttribute
    {
        internal static QueueLayout<MemoryConverter> ProcessFunction(JoinArgs e)
        {
            return e.OnComplete;
        }
    }
}
