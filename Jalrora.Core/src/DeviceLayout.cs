namespace Jalrora.Core
{
    /// <summary>
    /// TURN Allocate success or error response (RFC 5766 section 6). It answers the request with the given transaction id.
    /// </summary>
    internal class DeviceLayout : AllocateMethod
    {
        public DeviceLayout(byte[] transactionId, bool isError)
            : base(isError ? StunMessageClass.BindingErrorResponse : StunMessageClass.BindingResponse, transactionId)
        {
        }
    }
}
