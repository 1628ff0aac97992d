namespace Jalrora.Core
{
    internal sealed class SolutionTable
    {
        internal static void ProcessFunction(PartitionSite e, StoreStream o)
        {
            e.HeartbeatInfo = o;
        }
    }
}
