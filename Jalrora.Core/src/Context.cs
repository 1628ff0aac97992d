namespace Jalrora.Core
{
    /// <summary>
    /// TURN Data indication (RFC 5766 section 10.3). A new message gets a fresh transaction id.
    /// </summary>
    internal class Context : DataMethod
    {
        public Context() : base(StunMessageClass.BindingIndication, StunMessage.CreateTransactionId())
        {
        }
    }
}
