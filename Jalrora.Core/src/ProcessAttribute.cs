namespace Jalrora.Core
{
    internal sealed class ProcessAttribute
    {
        internal static Callback<NetworkCollection> ProcessFunction(TcpHostCandidate e)
        {
            return e.OnSendRequest;
        }
    }
}
