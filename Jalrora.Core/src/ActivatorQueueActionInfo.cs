namespace Jalrora.Core
{
    internal sealed class ActivatorQueueActionInfo
    {
        internal static long[] ProcessFunction(int e)
        {
            return new long[e];
        }
    }
}
