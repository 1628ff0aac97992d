namespace Jalrora.Core
{
    /// <summary>
    /// STUN Binding indication (RFC 5389 section 7). A new message gets a fresh transaction id.
    /// </summary>
    internal class RegistryList : StreamContext
    {
        public RegistryList() : base(StunMessageClass.BindingIndication, StunMessage.CreateTransactionId())
        {
        }
    }
}
