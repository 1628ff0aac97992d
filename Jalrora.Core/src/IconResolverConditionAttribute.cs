namespace Jalrora.Core
{
    internal sealed class IconResolverConditionAttribute
    {
        internal static QueueLayout<CandidatePair> ProcessFunction(IceCandidate e)
        {
            return e.OnValidPairFound;
        }
    }
}
