namespace Jalrora.Core
{
    internal sealed class MethodServiceConditionAttribute
    {
        internal static void ProcessFunction(PartitionOptions e, QueueLayout<DriveScope> o)
        {
            e.OnSuccess = o;
        }
    }
}
