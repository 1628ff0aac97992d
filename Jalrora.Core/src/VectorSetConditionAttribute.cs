namespace Jalrora.Core
{
    internal sealed class VectorSetConditionAttribute
    {
        internal static Callback<PartitionStack> ProcessFunction(ConditionConverter e)
        {
            return e.OnComplete;
        }
    }
}
