namespace Jalrora.Core
{
    internal sealed class VectorQueueConditionAttribute
    {
        internal static void ProcessFunction(Callback<TransportAddress> e, TransportAddress o)
        {
            e(o);
        }
    }
}
