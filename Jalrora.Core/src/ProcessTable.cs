namespace Jalrora.Core
{
    internal sealed class ProcessTable
    {
        internal static void ProcessFunction(PathList e, int o)
        {
            e.BaseCandidatePort = o;
        }
    }
}
