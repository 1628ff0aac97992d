namespace Jalrora.Core
{
    internal sealed class SelectionInfoConditionAttribute
    {
        internal static NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> ProcessFunction(MediaStream e)
        {
            return e.OnSTUNRequest;
        }
    }
}
