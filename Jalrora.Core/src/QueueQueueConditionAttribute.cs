namespace Jalrora.Core
{
    internal sealed class QueueQueueConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.Message e, BitmapStack? o)
        {
            e.ConnectionType = o;
        }
    }
}
