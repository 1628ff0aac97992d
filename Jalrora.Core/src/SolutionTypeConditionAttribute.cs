namespace Jalrora.Core
{
    internal sealed class SolutionTypeConditionAttribute
    {
        internal static void ProcessFunction(QueuedRequest e, Callback<RequestResult> o)
        {
            e.Callback = o;
        }
    }
}
