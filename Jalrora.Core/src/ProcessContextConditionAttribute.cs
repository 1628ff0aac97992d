namespace Jalrora.Core
{
    internal sealed class ProcessContextConditionAttribute
    {
        internal static void ProcessFunction(UnsubscribeArgs e, Callback<PartitionCollection> o)
        {
            e.OnSuccess = o;
        }
    }
}
