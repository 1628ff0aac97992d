namespace Jalrora.Core
{
    internal sealed class FileQueueConditionAttribute
    {
        internal static void ProcessFunction(NodeStream e, int o)
        {
            e.MaxBatchSize = o;
        }
    }
}
