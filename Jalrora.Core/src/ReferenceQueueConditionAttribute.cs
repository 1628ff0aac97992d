namespace Jalrora.Core
{
    internal sealed class ReferenceQueueConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.Advice e, VALMEBEX.WebSync.BaseAdvice o)
        {
            e.LongPolling = o;
        }
    }
}
