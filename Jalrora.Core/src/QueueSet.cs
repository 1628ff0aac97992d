namespace Jalrora.Core
{
    internal sealed class QueueSet
    {
        internal static long ProcessFunction(EmulatorSerializer e)
        {
            return e.CWND;
        }
    }
}
