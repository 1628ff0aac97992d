namespace Jalrora.Core
{
    internal sealed class PcitureSetConditionAttribute
    {
        internal static QueueLayout<NetworkCollection> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnSendRequest;
        }
    }
}
