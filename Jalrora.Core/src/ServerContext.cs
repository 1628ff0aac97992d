namespace Jalrora.Core
{
    internal sealed class ServerContext
    {
        internal static string ProcessFunction(CandidateAttribute e)
        {
            return e.ConnectionAddress;
        }
    }
}
