namespace Jalrora.Core
{
    internal sealed class SolutionAttributeConditionAttribute
    {
        internal static void ProcessFunction(UnsubscribeArgs e, QueueLayout<ContextTree> o)
        {
            e.OnComplete = o;
        }
    }
}
