namespace Jalrora.Core
{
    internal sealed class VectorQueueConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<AddinScope> e, AddinScope o)
        {
            e(o);
        }
    }
}
