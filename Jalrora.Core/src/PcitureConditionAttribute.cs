namespace Jalrora.Core
{
    internal sealed class PcitureConditionAttribute
    {
        internal static void ProcessFunction(UdpCandidate e, StunTransactionBroker o)
        {
            e.MessageBroker = o;
        }
    }
}
