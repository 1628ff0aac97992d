namespace Jalrora.Core
{
    /// <summary>
    /// TURN Send and Data indications (RFC 5766, sections 10 and 11): the payload in a DATA
    /// attribute and the peer in an XOR-PEER-ADDRESS attribute.
    /// </summary>
    internal class CommandDesigner : AddinLoader
    {
        public CommandDesigner()
            : base(PageSite.BindingIndication, AddinLoader.CreateTransactionId())
        {
        }

        internal void ProcessFunction(Form peer)
        {
            this.SetForm(peer);
        }

        internal void ProcessFunction(ViewDictionary data)
        {
            this.SetViewDictionary(data);
        }

        internal byte[] QuoteSymbol()
        {
            return this.ToByteArray();
        }

        /// <summary>
        /// The DATA attribute, or null when there is none.
        /// </summary>
        internal ViewDictionary bol()
        {
            return this.GetViewDictionary();
        }

        /// <summary>
        /// The XOR-PEER-ADDRESS attribute, or null when there is none.
        /// </summary>
        internal Form bor()
        {
            return this.GetForm();
        }
    }
}
