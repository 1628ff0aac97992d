namespace Jalrora.Core
{
    internal sealed class StreamScope
    {
        internal static void ProcessFunction(PathList e, string o)
        {
            e.BaseCandidateIPAddress = o;
        }
    }
}
