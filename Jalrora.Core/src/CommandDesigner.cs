namespace Jalrora.Core
{
    /// <summary>
    /// TURN Send indication (RFC 5766, section 10): the payload in a DATA attribute, addressed to
    /// the peer in an XOR-PEER-ADDRESS attribute.
    /// </summary>
    internal class CommandDesigner : SendMethod
    {
        public CommandDesigner() : base(StunMessageClass.BindingIndication, StunMessage.CreateTransactionId())
        {
        }
    }
}
