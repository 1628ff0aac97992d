namespace Jalrora.Core
{
    /// <summary>
    /// TURN-TCP ConnectionBind request (RFC 6062 section 4.4). A new message gets a fresh transaction id.
    /// </summary>
    internal class FileLoader : ToolbarDictionary
    {
        public FileLoader() : base(StunMessageClass.BindingRequest, StunMessage.CreateTransactionId())
        {
        }
    }
}
