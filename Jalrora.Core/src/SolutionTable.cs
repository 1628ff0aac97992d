namespace Jalrora.Core
{
    internal sealed class SolutionTable
    {
        internal static void ProcessFunction(PartitionSite e, SctpParameter o)
        {
            e.HeartbeatInfo = o;
        }
    }
}
