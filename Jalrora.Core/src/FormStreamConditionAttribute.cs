namespace Jalrora.Core
{
    internal sealed class FormStreamConditionAttribute
    {
        internal static ControlContext<CandidatePair, CandidatePair> ProcessFunction(IceCandidate e)
        {
            return e.FindMatchingCandidatePair;
        }
    }
}
