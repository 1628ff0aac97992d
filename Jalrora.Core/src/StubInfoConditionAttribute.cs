namespace Jalrora.Core
{
    internal sealed class StubInfoConditionAttribute
    {
        internal static QueueLayout<IconType> ProcessFunction(PartitionOptions e) { return e.OnComplete; }
    }
}
