namespace Jalrora.Core
{
    internal sealed class FileTreeConditionAttribute
    {
        internal static IceCandidate ProcessFunction(CandidatePair e)
        {
            return e.RemoteCandidate;
        }
    }
}
