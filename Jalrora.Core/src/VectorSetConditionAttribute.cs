namespace Jalrora.Core
{
    internal sealed class VectorSetConditionAttribute
    {
        internal static QueueLayout<PartitionStack> ProcessFunction(ConditionConverter e)
        {
            return e.OnComplete;
        }
    }
}
