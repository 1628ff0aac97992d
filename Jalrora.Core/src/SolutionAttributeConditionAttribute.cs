namespace Jalrora.Core
{
    internal sealed class SolutionAttributeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionSite e, QueueLayout<ContextTree> o)
        {
            e.OnComplete = o;
        }
    }
}
