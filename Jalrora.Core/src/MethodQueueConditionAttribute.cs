namespace Jalrora.Core
{
    internal sealed class MethodQueueConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, bool o)
        {
            e.SuppressPublicCandidates = o;
        }
    }
}
