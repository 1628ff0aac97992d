namespace Jalrora.Core
{
    internal sealed class NetworkTreeConditionAttribute
    {
        internal static HostCandidate ProcessFunction(QueueTable e)
        {
            return e.HostCandidate;
        }
    }
}
