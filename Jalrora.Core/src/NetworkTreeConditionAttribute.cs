namespace Jalrora.Core
{
    internal sealed class NetworkTreeConditionAttribute
    {
        internal static PathSettings ProcessFunction(QueueTable e)
        {
            return e.HostCandidate;
        }
    }
}
