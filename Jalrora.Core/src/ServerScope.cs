namespace Jalrora.Core
{
    internal sealed class ServerScope
    {
        internal static int ProcessFunction(CandidateAttribute e)
        {
            return e.RelatedPort;
        }
    }
}
