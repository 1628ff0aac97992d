using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Read view of an Allocate request (RFC 5766 section 6) and, once answered, of its response.
    /// A getter returns null (or zero) when the message lacks the attribute.
    /// </summary>
    [ComVisible(true)]
    public sealed class AllocateRequestView
    {
        private readonly StunMessage request;
        private readonly StunMessage response;

        internal AllocateRequestView(StunMessage request) : this(request, null)
        {
        }

        internal AllocateRequestView(StunMessage request, StunMessage response)
        {
            this.request = request;
            this.response = response;
        }

        public string Username
        {
            get
            {
                ComponentEditor attribute = this.request.bod();
                return attribute == null ? null : attribute.get_QuoteSymbol();
            }
        }

        public string Realm
        {
            get
            {
                PcitureTree attribute = this.request.boa();
                return attribute == null ? null : attribute.get_QuoteSymbol();
            }
        }

        public string Nonce
        {
            get
            {
                DriveLayout attribute = this.request.bnz();
                return attribute == null ? null : attribute.get_QuoteSymbol();
            }
        }

        /// <summary>
        /// The lifetime the client asked for, in seconds; zero when it did not ask.
        /// </summary>
        public int RequestedLifetime
        {
            get
            {
                ProcessSettings attribute = this.request.boo();
                return attribute == null ? 0 : attribute.Lifetime;
            }
        }

        /// <summary>
        /// The relayed transport address granted; null without a success response.
        /// </summary>
        public TransportAddress RelayedAddress
        {
            get
            {
                ReferenceOptions attribute = this.response == null ? null : this.response.bos();
                return attribute == null ? null : new TransportAddress(attribute.IPAddress, attribute.Port);
            }
        }

        /// <summary>
        /// The client's reflexive transport address as the server saw it; null without a response.
        /// </summary>
        public TransportAddress MappedAddress
        {
            get
            {
                ResourceContext attribute = this.response == null ? null : this.response.boe();
                return attribute == null ? null : new TransportAddress(attribute.IPAddress, attribute.Port);
            }
        }

        /// <summary>
        /// The lifetime granted, in seconds; zero without a response.
        /// </summary>
        public int GrantedLifetime
        {
            get
            {
                ProcessSettings attribute = this.response == null ? null : this.response.boo();
                return attribute == null ? 0 : attribute.Lifetime;
            }
        }

        /// <summary>
        /// True when the response is a success response.
        /// </summary>
        public bool IsSuccess
        {
            get { return this.response != null && this.response.MessageType == StunMessageClass.BindingResponse; }
        }
    }
}
