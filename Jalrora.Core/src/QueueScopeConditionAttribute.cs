namespace Jalrora.Core
{
    internal sealed class QueueScopeConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, bool o)
        {
            e.SuppressRelayCandidates = o;
        }
    }
}
