namespace Jalrora.Core
{
    internal sealed class VectorQueueConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<TransportAddress> e, TransportAddress o)
        {
            e(o);
        }
    }
}
