namespace Jalrora.Core
{
    internal sealed class QueueScopeConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, bool o)
        {
            e.SuppressRelayCandidates = o;
        }
    }
}
