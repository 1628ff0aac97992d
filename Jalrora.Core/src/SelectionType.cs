namespace Jalrora.Core
{
    /// <summary>
    /// TURN Refresh success or error response (RFC 5766 section 7). It answers the request with the given transaction id.
    /// </summary>
    internal class SelectionType : RefreshMethod
    {
        public SelectionType(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
