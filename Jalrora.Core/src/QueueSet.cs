namespace Jalrora.Core
{
    internal sealed class QueueSet
    {
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.CWND;
        }
    }
}
