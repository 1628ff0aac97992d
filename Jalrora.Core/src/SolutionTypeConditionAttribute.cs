namespace Jalrora.Core
{
    internal sealed class SolutionTypeConditionAttribute
    {
        internal static void ProcessFunction(QueuedRequest e, QueueLayout<RequestResult> o)
        {
            e.Callback = o;
        }
    }
}
