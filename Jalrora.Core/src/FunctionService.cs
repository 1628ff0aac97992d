namespace Jalrora.Core
{
    /// <summary>
    /// TURN-TCP ConnectionBind success or error response (RFC 6062 section 4.4). It answers the request with the given transaction id.
    /// </summary>
    internal class FunctionService : ToolbarDictionary
    {
        public FunctionService(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
