namespace Jalrora.Core
{
    internal sealed class GroupContextConditionAttribute
    {
        internal static void ProcessFunction(HostCandidate e, RelayedCandidate o)
        {
            e.RelayedCandidate = o;
        }
    }
}
