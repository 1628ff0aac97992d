namespace Jalrora.Core
{
    internal sealed class ProcessContextConditionAttribute
    {
        internal static void ProcessFunction(ConnectionSite e, QueueLayout<PartitionCollection> o)
        {
            e.OnSuccess = o;
        }
    }
}
