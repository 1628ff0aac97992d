namespace Jalrora.Core
{
    internal sealed class SolutionAttributeConditionAttribute
    {
        internal static void ProcessFunction(UnsubscribeArgs e, Callback<ContextTree> o)
        {
            e.OnComplete = o;
        }
    }
}
