namespace Jalrora.Core
{
    internal sealed class SolutionInvokerConditionAttribute
    {
        internal static void ProcessFunction(CandidatePair e, bool o)
        {
            e.Nominated = o;
        }
    }
}
