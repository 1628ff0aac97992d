namespace Jalrora.Core
{
    internal sealed class ProcessTypeConditionAttribute
    {
        internal static NodeAttribute<StunMessage, TransportAddress, bool, int> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnSTUNRequest;
        }
    }
}
