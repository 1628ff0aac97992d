namespace Jalrora.Core
{
    /// <summary>
    /// TURN-TCP ConnectionAttempt indication (RFC 6062 section 4.5). A new message gets a fresh transaction id.
    /// </summary>
    internal class ServerEditor : DockingPaneStream
    {
        public ServerEditor() : base(StunMessageClass.BindingIndication, StunMessage.CreateTransactionId())
        {
        }
    }
}
