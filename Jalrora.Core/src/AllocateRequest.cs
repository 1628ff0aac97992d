namespace Jalrora.Core
{
    /// <summary>
    /// TURN Allocate request (RFC 5766 section 6.1). A new message gets a fresh transaction id.
    /// </summary>
    internal class AllocateRequest : AllocateMethod
    {
        public AllocateRequest() : base(StunMessageClass.BindingRequest, StunMessage.CreateTransactionId())
        {
        }
    }
}
