namespace Jalrora.Core
{
    /// <summary>
    /// TURN-TCP Connect success or error response (RFC 6062 section 4.3). It answers the request with the given transaction id.
    /// </summary>
    internal class StubProvider : ProcessHelper
    {
        public StubProvider(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
