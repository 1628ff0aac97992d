namespace Jalrora.Core
{
    /// <summary>
    /// TURN ChannelBind request (RFC 5766 section 11.1). A new message gets a fresh transaction id.
    /// </summary>
    internal class ActivityDesigner : ChannelBindMethod
    {
        public ActivityDesigner() : base(StunMessageClass.BindingRequest, StunMessage.CreateTransactionId())
        {
        }
    }
}
