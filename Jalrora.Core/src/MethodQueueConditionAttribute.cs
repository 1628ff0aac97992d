namespace Jalrora.Core
{
    internal sealed class MethodQueueConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, bool o)
        {
            e.SuppressPublicCandidates = o;
        }
    }
}
