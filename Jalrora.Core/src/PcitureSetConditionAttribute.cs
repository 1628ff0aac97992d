namespace Jalrora.Core
{
    internal sealed class PcitureSetConditionAttribute
    {
        internal static Callback<NetworkCollection> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnSendRequest;
        }
    }
}
