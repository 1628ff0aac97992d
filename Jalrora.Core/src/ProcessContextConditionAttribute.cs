namespace Jalrora.Core
{
    internal sealed class ProcessContextConditionAttribute
    {
        internal static void ProcessFunction(UnsubscribeArgs e, QueueLayout<PartitionCollection> o)
        {
            e.OnSuccess = o;
        }
    }
}
