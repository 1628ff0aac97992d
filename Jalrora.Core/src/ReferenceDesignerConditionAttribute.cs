namespace Jalrora.Core
{
    internal sealed class ReferenceDesignerConditionAttribute
    {
        internal static QueueLayout<DriveScope> ProcessFunction(PartitionOptions e) { return e.OnSuccess; }
    }
}
