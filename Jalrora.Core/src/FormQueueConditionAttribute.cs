namespace Jalrora.Core
{
    internal sealed class FormQueueConditionAttribute
    {
        internal static long ProcessFunction(CandidatePair e)
        {
            return e.Priority;
        }
    }
}
