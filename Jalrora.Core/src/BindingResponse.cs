namespace Jalrora.Core
{
    /// <summary>
    /// STUN Binding success or error response (RFC 5389 section 7). It answers the request with the given transaction id.
    /// </summary>
    internal class BindingResponse : StreamContext
    {
        public BindingResponse(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
