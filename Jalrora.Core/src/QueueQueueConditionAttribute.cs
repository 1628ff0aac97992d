namespace Jalrora.Core
{
    internal sealed class QueueQueueConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.Message e, ConnectionType? o)
        {
            e.ConnectionType = o;
        }
    }
}
