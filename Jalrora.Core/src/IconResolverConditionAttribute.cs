namespace Jalrora.Core
{
    internal sealed class IconResolverConditionAttribute
    {
        internal static Callback<CandidatePair> ProcessFunction(IceCandidate e)
        {
            return e.OnValidPairFound;
        }
    }
}
