namespace Jalrora.Core
{
    internal sealed class ProcessAttribute
    {
        internal static QueueLayout<NetworkCollection> ProcessFunction(TcpHostCandidate e)
        {
            return e.OnSendRequest;
        }
    }
}
