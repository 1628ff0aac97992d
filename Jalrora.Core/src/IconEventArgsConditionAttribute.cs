namespace Jalrora.Core
{
    internal sealed class IconEventArgsConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, ControlContext<CandidatePair, CandidatePair> o)
        {
            e.FindMatchingCandidatePair = o;
        }
    }
}
