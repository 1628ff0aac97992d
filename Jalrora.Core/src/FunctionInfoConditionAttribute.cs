namespace Jalrora.Core
{
    internal sealed class FunctionInfoConditionAttribute
    {
        internal static IceCandidate ProcessFunction(CandidatePair e)
        {
            return e.LocalCandidate;
        }
    }
}
