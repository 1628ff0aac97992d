namespace Jalrora.Core
{
    internal sealed class PcitureSetConditionAttribute
    {
        internal static QueueLayout<NetworkCollection> ProcessFunction(PageSettings e)
        {
            return e.OnSendRequest;
        }
    }
}
