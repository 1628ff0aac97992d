namespace Jalrora.Core
{
    /// <summary>
    /// TURN ChannelBind success or error response (RFC 5766 section 11). It answers the request with the given transaction id.
    /// </summary>
    internal class ClientSite : ChannelBindMethod
    {
        public ClientSite(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
