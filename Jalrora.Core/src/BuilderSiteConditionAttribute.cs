namespace Jalrora.Core
{
    internal sealed class BuilderSiteConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PartitionLayout> e, PartitionLayout o)
        {
            e.SetResult(o);
        }
    }
}
