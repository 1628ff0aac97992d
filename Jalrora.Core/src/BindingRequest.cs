namespace Jalrora.Core
{
    internal class BindingRequest : StreamContext
    {
        public BindingRequest() : base(StunMessageClass.BindingRequest, StunMessage.CreateTransactionId())
        {
        }
    }
}
