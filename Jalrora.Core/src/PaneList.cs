namespace Jalrora.Core
{
    /// <summary>
    /// TURN-TCP Connect request (RFC 6062 section 4.3). A new message gets a fresh transaction id.
    /// </summary>
    internal class PaneList : ProcessHelper
    {
        public PaneList() : base(StunMessageClass.BindingRequest, StunMessage.CreateTransactionId())
        {
        }
    }
}
